/*
 * Tests BseXmlStammdatenReaderWriter on a master-data set that holds one record in each list plus
 * QuittungInfos. One test checks the layout CreateXml produces. Another feeds that output through
 * ReadXml under both German and US culture and checks that nothing is lost. A third checks that
 * reading a missing file throws, unlike BseFileReaderWriter, which returns empty data.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.ReaderWriter;
using Xunit;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Tests
{
    public class BseXmlStammdatenReaderWriterTests
    {
        private readonly BseXmlStammdatenReaderWriter _readerWriter = new BseXmlStammdatenReaderWriter();

        public BseXmlStammdatenReaderWriterTests()
        {
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        }

        private static BseXmlStammdatenBase CreateStammdaten()
        {
            BseXmlStammdatenBase stammdaten = new BseXmlStammdatenBase();
            stammdaten.Kraftstoffe.Add(new BseXmlKraftstoff { ID = 1, Description = "Super" });
            stammdaten.Kraftstoffe.Add(new BseXmlKraftstoff { ID = 2, Description = "Diesel" });
            stammdaten.Fahrzeuge.Add(new BseXmlFahrzeug { AutoID = 3, Name = "Golf", FahrleistungGiltAb = new DateTime(2024, 3, 15), Kilometerstand = 45210.5m, PS = 110 });
            stammdaten.Konten.Add(new BseXmlKonto { KontoID = 4, KontoTyp = 1, Kontoname = "Girokonto", KontoWaehrung = "EUR", WaehrungSymbol = "€" });
            // The angle brackets in the category name check that markup characters are escaped and
            // restored.
            stammdaten.Kategorien.Add(new BseXmlKategorie { KategorieID = 5, SortierID = 2, Kategoriename = "Auto <Tanken>", MwStSatz = 19m });
            // The umlauts here and the euro symbol above check that non-ASCII text survives the
            // chosen encoding.
            stammdaten.Empfaenger.Add(new BseXmlEmpfaenger { AdressID = 6, SpeichernUnter = "Bäckerei Müller", AlsEmpfaengerVerwenden = true });
            stammdaten.Verbraucher.Add(new BseXmlVerbraucher { Beschreibung = "Strom", ZaehlerId = 7, ZaehlerTyp = 1, Einheit = "kWh" });
            stammdaten.QuittungInfos = new QuittungInfo { Nummer = "Q-1", Steuernr = "12/345", SelectedKontoID = 4, SelectedKategorieID = 5 };
            return stammdaten;
        }

        [Fact]
        public void CreateXml_WritesMasterDataInTransferFormat()
        {
            // UTF8Encoding(false) writes no byte order mark, so the decoded string starts directly
            // with the XML.
            XElement root = XDocument.Parse(Encoding.UTF8.GetString(_readerWriter.CreateXml(CreateStammdaten(), new UTF8Encoding(false)))).Root;

            Assert.Equal("Schnellerfassung", root.Name.LocalName);
            Assert.Equal("4", (string)root.Element("Version").Attribute("value"));
            // Kraftstoffe are written as Kraftstoff elements with an ID attribute and the
            // description as text, not as Datensatz records.
            Assert.Equal(new[] { "1:Super", "2:Diesel" }, root.Element("Kraftstoffe").Elements("Kraftstoff").Select(k => (string)k.Attribute("ID") + ":" + k.Value));
            XElement kategorie = root.Element("Kategorien").Element("Datensatz");
            // 19m is written with two decimals and a comma separator, as "19,00".
            Assert.Equal("19,00", kategorie.Element("MwStSatz").Value);
            // Each field carries a Datatype attribute that depends on its type. Here the decimal
            // gets "6", the int "3" and the string "1".
            Assert.Equal("6", (string)kategorie.Element("MwStSatz").Attribute("Datatype"));
            Assert.Equal("3", (string)kategorie.Element("KategorieID").Attribute("Datatype"));
            Assert.Equal("1", (string)kategorie.Element("Kategoriename").Attribute("Datatype"));
            // The DateTime for 15 March 2024 is written without a time, as "15.03.2024".
            Assert.Equal("15.03.2024", root.Element("Fahrzeuge").Element("Datensatz").Element("FahrleistungGiltAb").Value);
        }

        [Fact]
        public void ReadXml_ReadsWhatCreateXmlWrote()
        {
            BseXmlStammdatenBase stammdaten = CreateStammdaten();
            string fileName = Path.GetTempFileName();
            try
            {
                string xml = Encoding.UTF8.GetString(_readerWriter.CreateXml(stammdaten, new UTF8Encoding(false)));
                // CreateXml writes the default false, so the flag is flipped in the text. This
                // proves that ReadXml reads the value rather than keeping the default.
                File.WriteAllText(fileName, xml.Replace("<InvertSplitAmount>false<", "<InvertSplitAmount>true<"));

                BseXmlStammdatenBase read = _readerWriter.ReadXml(fileName);

                Assert.True(read.InvertSplitAmount);
                Assert.Equivalent(stammdaten.Kraftstoffe, read.Kraftstoffe, strict: true);
                Assert.Equivalent(stammdaten.Fahrzeuge, read.Fahrzeuge, strict: true);
                Assert.Equivalent(stammdaten.Konten, read.Konten, strict: true);
                Assert.Equivalent(stammdaten.Kategorien, read.Kategorien, strict: true);
                Assert.Equivalent(stammdaten.Empfaenger, read.Empfaenger, strict: true);
                Assert.Equivalent(stammdaten.Verbraucher, read.Verbraucher, strict: true);
                Assert.Equivalent(stammdaten.QuittungInfos, read.QuittungInfos, strict: true);

                // Under en-US a comma is a group separator, so a culture-dependent parse would
                // turn "19,00" into 1900. Reading must therefore use the fixed German format.
                CultureInfo.CurrentCulture = new CultureInfo("en-US");
                read = _readerWriter.ReadXml(fileName);
                Assert.Equivalent(stammdaten.Fahrzeuge, read.Fahrzeuge, strict: true);
                Assert.Equivalent(stammdaten.Kategorien, read.Kategorien, strict: true);
            }
            finally
            {
                File.Delete(fileName);
            }
        }

        [Fact]
        public void ReadXml_MissingFile_Throws()
        {
            // A fresh GUID name guarantees that the file does not exist.
            Assert.Throws<FileNotFoundException>(() => _readerWriter.ReadXml(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bse")));
        }
    }
}
