/*
 * Runs a round trip through one transfer file. It builds master data with one account, one
 * category, one vehicle and two fuels, writes it as UTF-8 XML and reads it back. It then writes a
 * booking and a fuel receipt to the same path and prints what ReadBseFile returns. The IDs in the
 * two entries match the master records.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.ReaderWriter;
using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces;
using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // With German culture, the d and g formats and the decimals print German style, e.g.
            // -249,90.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            // args[0] is required; without it the indexer throws. Backslashes become the platform
            // separator.
            string fileName = BseUtils.GetTransferFilePathWithName(args[0]).Replace('\\', Path.DirectorySeparatorChar);
            Console.WriteLine("Transferdatei: " + fileName);

            BseXmlStammdatenBase stammdaten = new BseXmlStammdatenBase();
            stammdaten.Konten.Add(new BseXmlKonto { KontoID = 1, Kontoname = "Girokonto", KontoWaehrung = "EUR", WaehrungSymbol = "€" });
            stammdaten.Kategorien.Add(new BseXmlKategorie { KategorieID = 2, Kategoriename = "Auto", MwStSatz = 19m });
            stammdaten.Fahrzeuge.Add(new BseXmlFahrzeug { AutoID = 3, Name = "Golf", FahrleistungGiltAb = new DateTime(2026, 1, 1) });
            stammdaten.Kraftstoffe.Add(new BseXmlKraftstoff { ID = 1, Description = "Super" });
            stammdaten.Kraftstoffe.Add(new BseXmlKraftstoff { ID = 2, Description = "Diesel" });
            BseXmlStammdatenReaderWriter stammdatenReaderWriter = new BseXmlStammdatenReaderWriter();
            File.WriteAllBytes(fileName, stammdatenReaderWriter.CreateXml(stammdaten, Encoding.UTF8));

            // Must run before WriteBseFile below reuses the same path.
            BseXmlStammdatenBase gelesen = stammdatenReaderWriter.ReadXml(fileName);
            Console.WriteLine($"Konten: {gelesen.Konten.Count}, Kategorien: {gelesen.Kategorien.Count}, Fahrzeuge: {gelesen.Fahrzeuge.Count}, Kraftstoffe: {gelesen.Kraftstoffe.Count}");

            ImportData importData = new ImportData();
            // KontoID 1 and KategorieID 2 point at the records above, and MwSt 19 equals that
            // category's MwStSatz.
            importData.Add(new BseXmlBelege { Konto = "Girokonto", KontoID = 1, Kategorie = "Auto", KategorieID = 2, Empfaenger = "Werkstatt", Betrag = -249.90m, Datum = DateTime.Today, Verwendung = "Inspektion", MwSt = 19m });
            // FahrzeugID 3 is the Golf's AutoID and Kraftstoff 1 is Super; 40 × 1,799 = 71,96.
            importData.Add(new BseXmlTankquittung { Fahrzeug = "Golf", FahrzeugID = 3, Datum = DateTime.Now, Liter = 40m, LiterPreis = 1.799m, GesamtPreis = 71.96m, Vollgetankt = true, Kraftstoff = 1 });
            BseFileReaderWriter fileReaderWriter = new BseFileReaderWriter();
            fileReaderWriter.WriteBseFile(fileName, importData);

            IImportData eintraege = fileReaderWriter.ReadBseFile(fileName);
            foreach (IBseXmlBelege beleg in eintraege.Belege)
            {
                Console.WriteLine($"Beleg: {beleg.Datum:d} {beleg.Konto} {beleg.Empfaenger} {beleg.Verwendung} {beleg.Betrag} MwSt {beleg.MwSt}");
            }
            foreach (IBseXmlTankquittung tankquittung in eintraege.Tankquittungen)
            {
                Console.WriteLine($"Tankquittung: {tankquittung.Datum:g} {tankquittung.Fahrzeug} {tankquittung.Liter} l zu {tankquittung.LiterPreis} = {tankquittung.GesamtPreis}, Kraftstoff {tankquittung.Kraftstoff}, vollgetankt: {tankquittung.Vollgetankt}");
            }
        }
    }
}
