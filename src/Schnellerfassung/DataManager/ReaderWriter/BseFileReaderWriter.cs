/*
 * Converts the quick-entry XML file with the root element Schnellerfassung to and from an
 * IImportData object. It handles six record kinds: Belege, Dokumente, Tankquittungen, Merkzettel,
 * Verbraeuche and Quittungen. Each kind is a section under the root holding repeated Datensatz
 * elements. ReadBseFile builds one lazy LINQ projection per section, parsing text through a shared
 * ConversionHelper. WriteBseFile works the other way: it opens the existing file, appends each
 * pending record as a new Datensatz in its section, saves, and then clears the pending data. For a
 * value to survive a round trip, the reader's parse rules and the writer's formatting helpers must
 * stay in step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data;
using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces;
using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.ReaderWriter
{
    /// <summary>
    /// Reads and writes the quick-entry XML file without keeping any per-file state, so one
    /// instance can be used for several files.
    /// </summary>
    public class BseFileReaderWriter
    {
        /// <summary>
        /// The single helper used for every text-to-value parse when reading and every
        /// value-to-text format when writing, so both directions share one set of number, date and
        /// bool rules.
        /// </summary>
        private readonly ConversionHelper _conversionHelper;

        public BseFileReaderWriter()
        {
            _conversionHelper = new ConversionHelper();
        }

        /// <summary>
        /// Returns the parsed content of the file, or an empty ImportData when the file does not
        /// exist; any exception thrown inside the try is wrapped in BseReadException.
        /// </summary>
        public IImportData ReadBseFile(string filename)
        {
            try
            {
                // A missing file is treated as "nothing captured yet", not as an error.
                if (!File.Exists(filename))
                {
                    return new ImportData();
                }

                // Malformed XML or an unreadable file throws here and is wrapped by the catch
                // below.
                XDocument document = XDocument.Load(filename);

                return new ImportData
                {
                    Merkzettel = GetMerkzettel(document),
                    Tankquittungen = GetTankquittungen(document),
                    Belege = GetBelege(document),
                    Dokumente = GetDokumente(document),
                    Verbraeuche = GetVerbraeuche(document),
                    Quittungen = GetQuittungen(document),
                };
            }
            catch (Exception e)
            {
                // Wrapping lets callers catch one exception type whatever failed underneath.
                throw new BseReadException(e);
            }
        }

        /// <summary>
        /// Each call to Elements returns an empty sequence when a level is absent, so a file
        /// without a Verbraeuche section yields no records rather than an exception. Because Select
        /// is deferred, the conversions run each time the result is enumerated, and every
        /// enumeration builds new objects. Notiz is the only text field here kept nullable.
        /// </summary>
        private IEnumerable<IBseXmlVerbrauch> GetVerbraeuche(XDocument document)
        {
            return document.Elements("Schnellerfassung")
                        .Elements("Verbraeuche")
                        .Elements("Datensatz")
                        .Select(verbrauch => new BseXmlVerbrauch
                        {
                            ZaehlerId = _conversionHelper.GetInt((string)verbrauch.Element("ZaehlerId")),
                            Datum = _conversionHelper.GetDate((string)verbrauch.Element("Datum"), "dd.MM.yyyy"),
                            ZaehlerAnzeige = _conversionHelper.GetDecimal((string)verbrauch.Element("ZaehlerAnzeige")),
                            Versorgerablese = _conversionHelper.GetBool((string)verbrauch.Element("Versorgerablese"), new[] { "-1" }),
                            Notiz = (string?)verbrauch.Element("Notiz"),
                            Verbrauch = _conversionHelper.GetDecimal((string)verbrauch.Element("Verbrauch")),
                            ZaehlerOffsetChanged = _conversionHelper.GetBool((string)verbrauch.Element("ZaehlerOffsetChanged"), new[] { "-1" }),
                        });
        }

        /// <summary>
        /// Unlike the other sections, the two Is...Checked flags count as true only for the text
        /// "true", matching how the writer stores plain bool values. A missing flag element becomes
        /// string.Empty and so reads as false. The text fields Von, Fuer, Nummer, Steuernr and
        /// SelectedEmpfaengerAdresse stay null when their element is absent.
        /// </summary>
        private IEnumerable<IBseXmlQuittung> GetQuittungen(XDocument document)
        {
            return document.Elements("Schnellerfassung")
                           .Elements("Quittungen")
                           .Elements("Datensatz")
                           .Select(quittung => new BseXmlQuittung
                           {
                               Von = (string?)quittung.Element("Von"),
                               Fuer = (string?)quittung.Element("Fuer"),
                               Gesamtbetrag = _conversionHelper.GetDecimal((string)quittung.Element("Gesamtbetrag")),
                               IsBuchungErzeugenChecked = _conversionHelper.GetBool((string?)quittung.Element("IsBuchungErzeugenChecked") ?? string.Empty, new[] { "true" }),
                               IsDokumentErzeugenChecked = _conversionHelper.GetBool((string?)quittung.Element("IsDokumentErzeugenChecked") ?? string.Empty, new[] { "true" }),
                               MwstBetrag = _conversionHelper.GetDecimal((string)quittung.Element("MwstBetrag")),
                               MwstValue = _conversionHelper.GetDecimal((string)quittung.Element("MwstValue")),
                               Nettobetrag = _conversionHelper.GetDecimal((string)quittung.Element("Nettobetrag")),
                               Nummer = (string?)quittung.Element("Nummer"),
                               SelectedDate = _conversionHelper.GetDate((string)quittung.Element("SelectedDate"), "dd.MM.yyyy"),
                               SelectedEmpfaengerAdresse = (string?)quittung.Element("SelectedEmpfaengerAdresse"),
                               SelectedEmpfaengerAdresseID = _conversionHelper.GetInt((string)quittung.Element("SelectedEmpfaengerAdresseID")),
                               SelectedKategorieID = _conversionHelper.GetInt((string)quittung.Element("SelectedKategorieID")),
                               SelectedKontoID = _conversionHelper.GetInt((string)quittung.Element("SelectedKontoID")),
                               Steuernr = (string?)quittung.Element("Steuernr"),
                           });
        }

        /// <summary>
        /// Each Datensatz yields one note, with a missing Notiz element read as string.Empty.
        /// </summary>
        protected IEnumerable<IBseXmlMerkzettel> GetMerkzettel(XDocument document)
        {
            return document.Elements("Schnellerfassung")
                .Elements("Merkzettel")
                .Elements("Datensatz")
                .Select(merkzettel => new BseXmlMerkzettel
                {
                    Notiz = (string?)merkzettel.Element("Notiz") ?? string.Empty
                });
        }

        /// <summary>
        /// This is the only section whose Datum is parsed with a time part ("dd.MM.yyyy HH:mm:ss"),
        /// matching GetDateStringWithHours in the writer. Notiz, Tankstelle and Fahrzeug fall back
        /// to string.Empty, because the writer leaves optional elements out entirely.
        /// </summary>
        protected IEnumerable<IBseXmlTankquittung> GetTankquittungen(XDocument document)
        {
            return document.Elements("Schnellerfassung")
                           .Elements("Tankquittungen")
                           .Elements("Datensatz")
                           .Select(tankquittung => new BseXmlTankquittung
                                                   {
                                                       Fahrzeug = (string?)tankquittung.Element("Fahrzeug") ?? string.Empty,
                                                       FahrzeugID = _conversionHelper.GetInt((string)tankquittung.Element("FahrzeugID")),
                                                       Datum = _conversionHelper.GetDate((string)tankquittung.Element("Datum"), "dd.MM.yyyy HH:mm:ss"),
                                                       KilometerGesamt = _conversionHelper.GetDecimal((string)tankquittung.Element("KilometerGesamt")),
                                                       Tageskilometer = _conversionHelper.GetDecimal((string)tankquittung.Element("Tageskilometer")),
                                                       GesamtPreis = _conversionHelper.GetDecimal((string)tankquittung.Element("GesamtPreis")),
                                                       Liter = _conversionHelper.GetDecimal((string)tankquittung.Element("Liter")),
                                                       LiterPreis = _conversionHelper.GetDecimal((string)tankquittung.Element("LiterPreis")),
                                                       Notiz = (string?)tankquittung.Element("Notiz") ?? string.Empty,
                                                       Vollgetankt = _conversionHelper.GetBool((string?)tankquittung.Element("Vollgetankt") ?? string.Empty, new[] { "-1" }),
                                                       Kraftstoff = _conversionHelper.GetInt((string)tankquittung.Element("Kraftstoff")),
                                                       Tankstelle = (string?)tankquittung.Element("Tankstelle") ?? string.Empty,
                                                       TankstelleID = _conversionHelper.GetInt((string)tankquittung.Element("TankstelleID"))
                                                   });
        }

        /// <summary>
        /// Text fields fall back to string.Empty, while numeric, date and ID fields are passed as
        /// raw element text (null if absent) to the conversion helper.
        /// </summary>
        protected IEnumerable<IBseXmlBelege> GetBelege(XDocument document)
        {
            return document.Elements("Schnellerfassung")
                .Elements("Belege")
                .Elements("Datensatz")
                .Select(beleg => new BseXmlBelege
                {
                    Konto = (string?)beleg.Element("Konto") ?? string.Empty,
                    KontoID = _conversionHelper.GetInt((string)beleg.Element("KontoID")),
                    Empfaenger = (string?)beleg.Element("Empfaenger") ?? string.Empty,
                    EmpfaengerID = _conversionHelper.GetInt((string)beleg.Element("EmpfaengerID")),
                    Kategorie = (string?)beleg.Element("Kategorie") ?? string.Empty,
                    KategorieID = _conversionHelper.GetInt((string)beleg.Element("KategorieID")),
                    Betrag = _conversionHelper.GetDecimal((string)beleg.Element("Betrag")),
                    ArtID = _conversionHelper.GetInt((string)beleg.Element("ArtID")),
                    Datum = _conversionHelper.GetDate((string)beleg.Element("Datum"), "dd.MM.yyyy"),
                    Verwendung = (string?)beleg.Element("Verwendung") ?? string.Empty,
                    MwSt = _conversionHelper.GetDecimal((string)beleg.Element("MwSt")),
                    SplittID = _conversionHelper.GetInt((string)beleg.Element("SplittID")),
                });
        }

        /// <summary>
        /// Both Datum and Erfasst are date-only; Original counts as true only when its text is
        /// "-1".
        /// </summary>
        protected IEnumerable<IBseXmlDokument> GetDokumente(XDocument document)
        {
            return document.Elements("Schnellerfassung")
                .Elements("Dokumente")
                .Elements("Datensatz")
                .Select(dokument => new BseXmlDokument
                {
                    Name = (string?)dokument.Element("Name") ?? string.Empty,
                    Datum = _conversionHelper.GetDate((string)dokument.Element("Datum"), "dd.MM.yyyy"),
                    DokumentArtID = _conversionHelper.GetInt((string)dokument.Element("DokumentArtID")),
                    Erfasst = _conversionHelper.GetDate((string)dokument.Element("Erfasst"), "dd.MM.yyyy"),
                    Notiz = (string?)dokument.Element("Notiz") ?? string.Empty,
                    Original = _conversionHelper.GetBool((string?)dokument.Element("Original") ?? string.Empty, new[] { "-1" }),
                    DateiExt = (string?)dokument.Element("DateiExt") ?? string.Empty,
                    Datei = (string?)dokument.Element("Datei") ?? string.Empty,
                    Dateiname = (string?)dokument.Element("Dateiname") ?? string.Empty,
                });
        }

        /// <summary>
        /// The file must already exist and have a Schnellerfassung root; new records are appended
        /// after any Datensatz elements already in the file, and existing ones are never removed or
        /// replaced.
        /// </summary>
        public void WriteBseFile(string fileName, IImportData importData)
        {
            // There is no try here, so a missing or malformed file propagates the raw exception
            // instead of BseReadException.
            XDocument document = XDocument.Load(fileName);

            // If the root has a different name, nothing is written, the file is not saved and
            // importData is not cleared.
            XElement? root = document.Element(XName.Get("Schnellerfassung"));

            if (root == null)
            {
                return;
            }

            // Sections that do not exist yet are created in this call order, so a new file gets
            // Belege, Dokumente, Tankquittungen, Merkzettel, Verbraeuche, Quittungen appended at
            // the end of the root.
            WriteBelege(importData.Belege, root);
            WriteDokumente(importData.Dokumente, root);
            WriteTankbelege(importData.Tankquittungen, root);
            WriteMerkzettel(importData.Merkzettel, root);
            WriteVerbraeuche(importData.Verbraeuche, root);
            WriteQuittungen(importData.Quittungen, root);

            // Save runs before Clear, so if saving throws the pending records are still in
            // importData and can be written again.
            document.Save(fileName);

            // Clear runs only after a successful save, so the same records are not appended twice
            // on the next call.
            importData.Clear();
        }

        /// <summary>
        /// With an empty collection it returns before GetNode, so no empty section element is
        /// created; the collection is enumerated twice, once by Any and once by the loop.
        /// </summary>
        private void WriteBelege(IEnumerable<IBseXmlBelege> belege, XElement root)
        {
            if (!belege.Any())
            {
                return;
            }

            // Reuses the existing Belege section or appends a new one at the end of the root.
            XElement element = GetNode(root, "Belege");

            foreach (IBseXmlBelege beleg in belege)
            {
                Add(beleg, element);
            }
        }

        /// <summary>
        /// Same pattern as WriteBelege: skip when empty, find or create the section, append one
        /// Datensatz per record.
        /// </summary>
        private void WriteDokumente(IEnumerable<IBseXmlDokument> dokumente, XElement root)
        {
            if (!dokumente.Any())
            {
                return;
            }

            XElement element = GetNode(root, "Dokumente");

            foreach (IBseXmlDokument dokument in dokumente)
            {
                Add(dokument, element);
            }
        }

        /// <summary>
        /// Writes into the section named Tankquittungen, which is the section GetTankquittungen
        /// reads.
        /// </summary>
        private void WriteTankbelege(IEnumerable<IBseXmlTankquittung> tankquittungen, XElement root)
        {
            if (!tankquittungen.Any())
            {
                return;
            }

            XElement element = GetNode(root, "Tankquittungen");

            foreach (IBseXmlTankquittung tankquittung in tankquittungen)
            {
                Add(tankquittung, element);
            }
        }

        /// <summary>
        /// Each note becomes a Datensatz holding just a Notiz element.
        /// </summary>
        private void WriteMerkzettel(IEnumerable<IBseXmlMerkzettel> merkzettel, XElement root)
        {
            if (!merkzettel.Any())
            {
                return;
            }

            XElement element = GetNode(root, "Merkzettel");

            foreach (IBseXmlMerkzettel merkzettelEntry in merkzettel)
            {
                Add(merkzettelEntry, element);
            }
        }

        /// <summary>
        /// Appends meter readings to the Verbraeuche section, creating it only if at least one
        /// record exists.
        /// </summary>
        private void WriteVerbraeuche(IEnumerable<IBseXmlVerbrauch> verbraeuche, XElement root)
        {
            if (!verbraeuche.Any())
            {
                return;
            }

            XElement element = GetNode(root, "Verbraeuche");

            foreach (IBseXmlVerbrauch verbrauch in verbraeuche)
            {
                Add(verbrauch, element);
            }
        }

        /// <summary>
        /// Appends receipts to the Quittungen section, creating it only if at least one record
        /// exists.
        /// </summary>
        private void WriteQuittungen(IEnumerable<IBseXmlQuittung> quittungen, XElement root)
        {
            if (!quittungen.Any())
            {
                return;
            }

            XElement element = GetNode(root, "Quittungen");

            foreach (IBseXmlQuittung bseXmlQuittung in quittungen)
            {
                Add(bseXmlQuittung, element);
            }
        }

        /// <summary>
        /// The Datensatz is attached to the section before it is filled, and XElement keeps that
        /// link, so the children added next appear in the saved file. Integer IDs are written with
        /// XmlConvert's invariant text, while decimals and dates go through the helper so the
        /// reader can parse them back.
        /// </summary>
        private void Add(IBseXmlBelege beleg, XElement element)
        {
            XElement datensatz = new XElement("Datensatz");
            element.Add(datensatz);

            datensatz.Add(new XElement("Konto", beleg.Konto));
            datensatz.Add(new XElement("KontoID", beleg.KontoID));
            datensatz.Add(new XElement("Empfaenger", beleg.Empfaenger));
            datensatz.Add(new XElement("EmpfaengerID", beleg.EmpfaengerID));
            datensatz.Add(new XElement("Kategorie", beleg.Kategorie));
            datensatz.Add(new XElement("KategorieID", beleg.KategorieID));
            datensatz.Add(new XElement("Betrag", _conversionHelper.GetDecimalString(beleg.Betrag)));
            datensatz.Add(new XElement("ArtID", beleg.ArtID));
            datensatz.Add(new XElement("Datum", _conversionHelper.GetDateString(beleg.Datum)));
            datensatz.Add(new XElement("Verwendung", beleg.Verwendung));
            datensatz.Add(new XElement("MwSt", _conversionHelper.GetDecimalString(beleg.MwSt)));
            datensatz.Add(new XElement("SplittID", beleg.SplittID));
        }

        /// <summary>
        /// Child order differs from the reader's (Dateiname comes before DateiExt), which is
        /// harmless because reading looks elements up by name.
        /// </summary>
        private void Add(IBseXmlDokument doc, XElement element)
        {
            XElement datensatz = new XElement("Datensatz");
            element.Add(datensatz);

            datensatz.Add(new XElement("Name", doc.Name));
            datensatz.Add(new XElement("Datum", _conversionHelper.GetDateString(doc.Datum)));
            datensatz.Add(new XElement("DokumentArtID", doc.DokumentArtID));
            datensatz.Add(new XElement("Erfasst", _conversionHelper.GetDateString(doc.Erfasst)));
            datensatz.Add(new XElement("Notiz", doc.Notiz));
            // The bool is written through GetIntByBool, while the reader only accepts "-1" as
            // true, so the two must agree for Original to round-trip.
            datensatz.Add(new XElement("Original", _conversionHelper.GetIntByBool(doc.Original)));
            datensatz.Add(new XElement("Dateiname", doc.Dateiname));
            datensatz.Add(new XElement("DateiExt", doc.DateiExt));
            datensatz.Add(new XElement("Datei", doc.Datei));
        }

        /// <summary>
        /// Unlike the other record kinds, several elements here are optional and left out when
        /// empty or zero, which the reader's string.Empty fallbacks absorb.
        /// </summary>
        private void Add(IBseXmlTankquittung bseXmlTankquittung, XElement element)
        {
            XElement datensatz = new XElement("Datensatz");
            element.Add(datensatz);

            datensatz.Add(new XElement("Fahrzeug", bseXmlTankquittung.Fahrzeug));
            datensatz.Add(new XElement("FahrzeugID", bseXmlTankquittung.FahrzeugID));
            // The time part must be written here because GetTankquittungen parses this Datum with
            // "dd.MM.yyyy HH:mm:ss".
            datensatz.Add(new XElement("Datum", _conversionHelper.GetDateStringWithHours(bseXmlTankquittung.Datum)));

            // For example, a reading of 0 km writes no KilometerGesamt element at all, rather than
            // the text for zero.
            if (bseXmlTankquittung.KilometerGesamt > 0)
            {
                /* KilometerGesamt nur befüllt, wenn auch wirklich ein KM-Stand ermittelt wurde.
                   (z.B. Aufzeichnung Benzin, Diesel beinhaltet den KM-Stand nicht.) Dieser Stand
                   muss sonst 0 bleiben, da es bereits ein alter Mindestwert sein kann.
                */
                datensatz.Add(new XElement("KilometerGesamt", _conversionHelper.GetDecimalString(bseXmlTankquittung.KilometerGesamt)));
            }

            datensatz.Add(new XElement("Tageskilometer", _conversionHelper.GetDecimalString(bseXmlTankquittung.Tageskilometer)));
            datensatz.Add(new XElement("GesamtPreis", _conversionHelper.GetDecimalString(bseXmlTankquittung.GesamtPreis)));
            datensatz.Add(new XElement("Liter", _conversionHelper.GetDecimalString(bseXmlTankquittung.Liter)));
            datensatz.Add(new XElement("LiterPreis", _conversionHelper.GetDecimalString(bseXmlTankquittung.LiterPreis)));

            // An empty or null note is left out; the reader turns the missing element back into
            // string.Empty, so both cases read back the same.
            if (!string.IsNullOrEmpty(bseXmlTankquittung.Notiz))
            {
                datensatz.Add(new XElement("Notiz", bseXmlTankquittung.Notiz));
            }

            datensatz.Add(new XElement("Vollgetankt", _conversionHelper.GetIntByBool(bseXmlTankquittung.Vollgetankt)));

            // A Kraftstoff of 0 or less is not written.
            if (bseXmlTankquittung.Kraftstoff > 0)
            {
                datensatz.Add(new XElement("Kraftstoff", bseXmlTankquittung.Kraftstoff));
            }

            // TankstelleID is written only together with a non-empty Tankstelle, so an ID without
            // a station name is not stored.
            if (!string.IsNullOrEmpty(bseXmlTankquittung.Tankstelle))
            {
                datensatz.Add(new XElement("Tankstelle", bseXmlTankquittung.Tankstelle));
                datensatz.Add(new XElement("TankstelleID", bseXmlTankquittung.TankstelleID));
            }
        }

        /// <summary>
        /// Writes a single Notiz child per note.
        /// </summary>
        private void Add(IBseXmlMerkzettel bseMerkzettel, XElement element)
        {
            XElement datensatz = new XElement("Datensatz");
            element.Add(datensatz);

            datensatz.Add(new XElement("Notiz", bseMerkzettel.Notiz));
        }

        /// <summary>
        /// All seven fields are always written, and the three bool flags go through GetIntByBool to
        /// match the reader's "-1" rule.
        /// </summary>
        private void Add(IBseXmlVerbrauch bseXmlVerbrauch, XElement element)
        {
            XElement datensatz = new XElement("Datensatz");
            element.Add(datensatz);

            datensatz.Add(new XElement("ZaehlerId", bseXmlVerbrauch.ZaehlerId));
            datensatz.Add(new XElement("Datum", _conversionHelper.GetDateString(bseXmlVerbrauch.Datum)));
            datensatz.Add(new XElement("ZaehlerAnzeige", _conversionHelper.GetDecimalString(bseXmlVerbrauch.ZaehlerAnzeige)));
            datensatz.Add(new XElement("Versorgerablese", _conversionHelper.GetIntByBool(bseXmlVerbrauch.Versorgerablese)));
            // A null Notiz still produces an empty Notiz element, and reading an empty element
            // gives "" rather than null, so null comes back as an empty string.
            datensatz.Add(new XElement("Notiz", bseXmlVerbrauch.Notiz));
            datensatz.Add(new XElement("Verbrauch", _conversionHelper.GetDecimalString(bseXmlVerbrauch.Verbrauch)));
            datensatz.Add(new XElement("ZaehlerOffsetChanged", _conversionHelper.GetIntByBool(bseXmlVerbrauch.ZaehlerOffsetChanged)));
        }

        /// <summary>
        /// Null text fields such as Von or Steuernr are written as empty elements and read back as
        /// "" rather than null.
        /// </summary>
        private void Add(IBseXmlQuittung bseXmlQuittung, XElement element)
        {
            XElement datensatz = new XElement("Datensatz");
            element.Add(datensatz);

            datensatz.Add(new XElement("Nummer", bseXmlQuittung.Nummer));
            datensatz.Add(new XElement("Steuernr", bseXmlQuittung.Steuernr));
            datensatz.Add(new XElement("Nettobetrag", _conversionHelper.GetDecimalString(bseXmlQuittung.Nettobetrag)));
            datensatz.Add(new XElement("MwstBetrag", _conversionHelper.GetDecimalString(bseXmlQuittung.MwstBetrag)));
            datensatz.Add(new XElement("MwstValue", _conversionHelper.GetDecimalString(bseXmlQuittung.MwstValue)));
            datensatz.Add(new XElement("Gesamtbetrag", _conversionHelper.GetDecimalString(bseXmlQuittung.Gesamtbetrag)));
            datensatz.Add(new XElement("Von", bseXmlQuittung.Von));
            datensatz.Add(new XElement("Fuer", bseXmlQuittung.Fuer));
            datensatz.Add(new XElement("SelectedEmpfaengerAdresse", bseXmlQuittung.SelectedEmpfaengerAdresse));
            datensatz.Add(new XElement("SelectedEmpfaengerAdresseID", bseXmlQuittung.SelectedEmpfaengerAdresseID));
            datensatz.Add(new XElement("SelectedDate", _conversionHelper.GetDateString(bseXmlQuittung.SelectedDate)));
            // A bool passed as element content is serialized as "true" or "false", which is
            // exactly the text GetQuittungen accepts for these two flags.
            datensatz.Add(new XElement("IsBuchungErzeugenChecked", bseXmlQuittung.IsBuchungErzeugenChecked));
            datensatz.Add(new XElement("SelectedKontoID", bseXmlQuittung.SelectedKontoID));
            datensatz.Add(new XElement("SelectedKategorieID", bseXmlQuittung.SelectedKategorieID));
            datensatz.Add(new XElement("IsDokumentErzeugenChecked", bseXmlQuittung.IsDokumentErzeugenChecked));
        }

        /// <summary>
        /// Find-or-create for a direct child section of the root; calling it twice with the same
        /// tag returns the same element.
        /// </summary>
        private static XElement GetNode(XElement root, string tag)
        {
            // Only direct children are searched, and the first match is used if the file contains
            // duplicate section elements.
            XElement result = root.Element(tag);

            // A newly created section is appended after all existing children of the root.
            if (result == null)
            {
                result = new XElement(tag);

                root.Add(result);
            }

            return result;
        }
    }
}
