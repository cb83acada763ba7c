/*
 * Tests BseFileReaderWriter by writing ImportData into a temporary transfer file and reading it
 * back. The constructor seeds that file with an empty master-data document, and Dispose removes
 * it. The tests cover several cases. A write hands its records over and empties the ImportData.
 * Dates are written as German day.month.year text whatever the current culture. A missing file
 * reads as empty data, while unparsable content throws BseReadException. A locked file keeps the
 * entries. Unset optional fields are left out. A file with a foreign root is not touched.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.ReaderWriter;
using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces;
using Xunit;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Tests
{
    public class BseFileReaderWriterTests : IDisposable
    {
        private readonly BseFileReaderWriter _readerWriter = new BseFileReaderWriter();

        /// <summary>
        /// GetTempFileName creates an empty file, and the constructor then overwrites it.
        /// </summary>
        private readonly string _fileName = Path.GetTempFileName();

        public BseFileReaderWriterTests()
        {
            // Every test starts from the German culture, so a culture switched by an earlier test
            // on the same thread cannot leak in.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            // This gives the writer a Schnellerfassung document to add to. The last test shows
            // that a file with another root is not written to.
            File.WriteAllBytes(_fileName, new BseXmlStammdatenReaderWriter().CreateXml(new BseXmlStammdatenBase(), Encoding.UTF8));
        }

        public void Dispose()
        {
            // xUnit builds a new instance for each test, so each test gets its own temporary file
            // and cleans it up here.
            File.Delete(_fileName);
        }

        [Fact]
        public void WriteBseFile_ThenReadBseFile_GivesEveryRecordBack()
        {
            // One record of each kind, with most properties set to non-default values. The strict
            // equivalence checks below can then catch any field lost or altered on the way through
            // the file.
            BseXmlBelege beleg = new BseXmlBelege { Konto = "Girokonto", KontoID = 1, Empfaenger = "Bäckerei", EmpfaengerID = 2, Kategorie = "Lebensmittel", KategorieID = 3, Betrag = -12.5m, ArtID = 1, Datum = new DateTime(2026, 3, 15), Verwendung = "Brötchen", MwSt = 7m, SplittID = 0 };
            BseXmlDokument dokument = new BseXmlDokument { Name = "Rechnung", Datum = new DateTime(2026, 3, 14), DokumentArtID = 2, Erfasst = new DateTime(2026, 3, 16), Notiz = "Garantie", Original = true, Dateiname = "rechnung", DateiExt = "pdf", Datei = "JVBERi0=" };
            BseXmlTankquittung tankquittung = new BseXmlTankquittung { Fahrzeug = "Golf", FahrzeugID = 3, Datum = new DateTime(2026, 3, 15, 14, 30, 0), KilometerGesamt = 45210.5m, Tageskilometer = 512.3m, GesamtPreis = 71.96m, Liter = 40m, LiterPreis = 1.799m, Notiz = "Urlaub", Vollgetankt = true, Kraftstoff = 2, Tankstelle = "Aral", TankstelleID = 9 };
            BseXmlMerkzettel merkzettel = new BseXmlMerkzettel { Notiz = "Quittung nachreichen" };
            BseXmlVerbrauch verbrauch = new BseXmlVerbrauch { ZaehlerId = 4, Datum = new DateTime(2026, 3, 1), ZaehlerAnzeige = 1234.5m, Versorgerablese = true, Notiz = "abgelesen", Verbrauch = 100.25m, ZaehlerOffsetChanged = false };
            BseXmlQuittung quittung = new BseXmlQuittung { Nummer = "Q-1", Steuernr = "12/345", Nettobetrag = 100m, MwstBetrag = 19m, MwstValue = 19.00m, Gesamtbetrag = 119m, Von = "Max", Fuer = "Miete", SelectedEmpfaengerAdresse = "Vermieter", SelectedEmpfaengerAdresseID = 5, SelectedDate = new DateTime(2026, 3, 2), IsBuchungErzeugenChecked = true, SelectedKontoID = 1, SelectedKategorieID = 3, IsDokumentErzeugenChecked = true };
            ImportData importData = new ImportData();
            importData.Add(beleg);
            importData.Add(dokument);
            importData.Add(tankquittung);
            importData.Add(merkzettel);
            importData.Add(verbrauch);
            importData.Add(quittung);

            _readerWriter.WriteBseFile(_fileName, importData);
            IImportData read = _readerWriter.ReadBseFile(_fileName);

            // A successful write empties the ImportData it was given.
            // WriteBseFile_FileLocked_KeepsTheEntries shows that a failed write keeps the entries.
            Assert.False(importData.AnyDataExists());
            Assert.True(read.AnyDataExists());
            // With strict set, a member present on only one side also fails the comparison, not
            // just a differing value.
            Assert.Equivalent(beleg, read.Belege.Single(), strict: true);
            Assert.Equivalent(dokument, read.Dokumente.Single(), strict: true);
            Assert.Equivalent(tankquittung, read.Tankquittungen.Single(), strict: true);
            Assert.Equivalent(merkzettel, read.Merkzettel.Single(), strict: true);
            Assert.Equivalent(verbrauch, read.Verbraeuche.Single(), strict: true);
            Assert.Equivalent(quittung, read.Quittungen.Single(), strict: true);
            // For example, 2 March 2026 must appear in the file as the text "02.03.2026".
            Assert.Equal("02.03.2026", (string)XDocument.Load(_fileName).Root.Element("Quittungen").Element("Datensatz").Element("SelectedDate"));
        }

        [Fact]
        public void ReadBseFile_MissingOrUnreadableFile()
        {
            // A missing file is not an error here; it reads as an empty ImportData.
            Assert.False(_readerWriter.ReadBseFile(_fileName + ".fehlt").AnyDataExists());

            File.WriteAllText(_fileName, "keine XML-Datei");
            // Content that is not XML surfaces as BseReadException rather than returning empty
            // data.
            Assert.Throws<BseReadException>(() => _readerWriter.ReadBseFile(_fileName));
        }

        [Fact]
        public void WriteBseFile_OtherCulture_WritesTheDateInGerman()
        {
            // This switches to a non-German culture between the test's setup and the write. If the
            // writer formatted dates with the current culture, the read-back would not give 15
            // March 2026 14:30 with its time intact.
            CultureInfo.CurrentCulture = new CultureInfo("fi-FI");
            ImportData importData = new ImportData();
            importData.Add(new BseXmlTankquittung { Fahrzeug = "Golf", Datum = new DateTime(2026, 3, 15, 14, 30, 0) });

            _readerWriter.WriteBseFile(_fileName, importData);

            Assert.Equal(new DateTime(2026, 3, 15, 14, 30, 0), _readerWriter.ReadBseFile(_fileName).Tankquittungen.Single().Datum);
        }

        [Fact]
        public void WriteBseFile_FileLocked_KeepsTheEntries()
        {
            ImportData importData = new ImportData();
            importData.Add(new BseXmlMerkzettel { Notiz = "Test" });

            // This handle allows other readers only, so opening the file for writing fails.
            // ThrowsAny also accepts IOException subclasses.
            using (new FileStream(_fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Assert.ThrowsAny<IOException>(() => _readerWriter.WriteBseFile(_fileName, importData));
            }
            // The failed write must leave the records in place so that they can be written again
            // later.
            Assert.True(importData.AnyDataExists());
        }

        [Fact]
        public void WriteBseFile_LeavesForeignFileAndOptionalTankquittungElementsOut()
        {
            ImportData importData = new ImportData();
            // Only Fahrzeug, Datum and Liter are set.
            importData.Add(new BseXmlTankquittung { Fahrzeug = "Golf", Datum = new DateTime(2026, 3, 15), Liter = 40m });

            _readerWriter.WriteBseFile(_fileName, importData);

            XElement datensatz = XDocument.Load(_fileName).Root.Element("Tankquittungen").Element("Datensatz");
            // The expected list fixes both which elements appear and their order. FahrzeugID,
            // Tageskilometer, GesamtPreis, LiterPreis and Vollgetankt are written even at their
            // default values. KilometerGesamt, Notiz, Kraftstoff, Tankstelle and TankstelleID are
            // omitted when unset.
            Assert.Equal(new[] { "Fahrzeug", "FahrzeugID", "Datum", "Tageskilometer", "GesamtPreis", "Liter", "LiterPreis", "Vollgetankt" }, datensatz.Elements().Select(e => e.Name.LocalName));

            File.WriteAllText(_fileName, "<Andere />");
            // The earlier write emptied importData, so only this memo is pending.
            importData.Add(new BseXmlMerkzettel { Notiz = "Test" });
            _readerWriter.WriteBseFile(_fileName, importData);
            // The write must neither throw nor change a file whose root is not the transfer
            // format.
            Assert.Equal("<Andere />", File.ReadAllText(_fileName));
        }
    }
}
