/*
 * Defines string constants in one internal class, grouped under comments by the kind of record
 * they relate to. Most constants hold text equal to their own name. A few differ only in case, and
 * a few hold date and time format patterns or fixed text for minus one and true. Because the
 * values are compile-time constants, code in other assemblies that uses them gets the values
 * copied in when it is compiled.
 */
namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.ReaderWriter
{
    internal class TagConsts
    {
        /// <summary>
        /// The first six names match the six sequences of ImportData, except that Verbraeuche is
        /// declared further down.
        /// </summary>
        public const string Schnellerfassung =  "Schnellerfassung";
        public const string Tankquittungen   =  "Tankquittungen";
        public const string Belege           =  "Belege";
        public const string Merkzettel       =  "Merkzettel";
        public const string Dokumente        =  "Dokumente";
        public const string Quittungen       =  "Quittungen";

        /// <summary>
        /// Datensatz and Notiz are not in any record group and may be used by more than one kind of
        /// record.
        /// </summary>
        public const string Datensatz        =  "Datensatz";
        public const string Notiz            =  "Notiz";

        //tankquittung
        public const string Fahrzeug         =  "Fahrzeug";
        /// <summary>
        /// Each ID name here sits next to a plain name, such as Fahrzeug next to FahrzeugID, so a
        /// record can carry both a display value and a key.
        /// </summary>
        public const string FahrzeugID       =  "FahrzeugID";
        public const string Datum            =  "Datum";
        public const string KilometerGesamt  =  "KilometerGesamt";
        public const string Tageskilometer   =  "Tageskilometer";
        public const string GesamtPreis      =  "GesamtPreis";
        public const string Liter            =  "Liter";
        public const string LiterPreis       =  "LiterPreis";
        public const string Vollgetankt      =  "Vollgetankt";
        public const string Kraftstoff       =  "Kraftstoff";
        public const string Tankstelle       =  "Tankstelle";
        public const string TankstelleID     =  "TankstelleID";

        //beleg
        public const string Konto             =  "Konto";
        /// <summary>
        /// Konto, Empfaenger and Kategorie follow the same pairing of a plain name with an ID name.
        /// </summary>
        public const string KontoID           =  "KontoID";
        public const string Empfaenger        =  "Empfaenger";
        public const string EmpfaengerID      =  "EmpfaengerID";
        public const string Kategorie         =  "Kategorie";
        public const string KategorieID       =  "KategorieID";
        public const string Betrag            =  "Betrag";
        public const string ArtID             =  "ArtID";
        public const string MwSt              =  "MwSt";
        public const string SplittID          =  "SplittID";

        //dokument
        public const string Name              =  "Name";
        /// <summary>
        /// Unlike the other ID names, DokumentArtID has no plain partner constant.
        /// </summary>
        public const string DokumentArtID     =  "DokumentArtID";
        public const string Erfasst           =  "Erfasst";
        public const string Original          =  "Original";
        public const string DateiExt          =  "DateiExt";
        public const string Datei             =  "Datei";
        public const string Dateiname         =  "Dateiname";
        /// <summary>
        /// Verwendung is the only constant in this group without column-aligned spacing, and its
        /// value is still equal to its name.
        /// </summary>
        public const string Verwendung        = "Verwendung";

        /// <summary>
        /// These are .NET custom format patterns: two-digit day, two-digit month and four-digit
        /// year separated by dots. The second adds hours on a 24-hour clock, minutes and seconds.
        /// Parsing with them expects exactly that layout.
        /// </summary>
        public const string DateFormat        = "dd.MM.yyyy";
        public const string DateTimeFormat    = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// Text form of minus one, kept as a string so it can be compared or written as text
        /// directly.
        /// </summary>
        public const string MinusOne          = "-1";
        /// <summary>
        /// Lower case, whereas .NET bool.ToString gives "True", so an ordinal comparison with
        /// ToString output does not match this constant.
        /// </summary>
        public const string TrueString        = "true";

        //Verbraueche
        public const string Verbraeuche       =  "Verbraeuche";
        /// <summary>
        /// The suffix here is "Id", while every other group above uses "ID".
        /// </summary>
        public const string ZaehlerId         =  "ZaehlerId";
        public const string ZaehlerAnzeige    =  "ZaehlerAnzeige";
        public const string Versorgerablese   =  "Versorgerablese";
        public const string Verbrauch         =  "Verbrauch";
        /// <summary>
        /// Verbraeuche also appears in ImportData as a sequence name, alongside the top-level names
        /// at the start of this class.
        /// </summary>
        public const string ZaehlerOffsetChanged  =  "ZaehlerOffsetChanged";

        //Quittung

        public const string Nummer                  =  "Nummer";
        /// <summary>
        /// Nummer and Steuernr match the string properties of QuittungInfo.
        /// </summary>
        public const string Steuernr                =  "Steuernr";
        public const string Nettobetrag             =  "Nettobetrag";
        public const string MwstBetrag              =  "MwstBetrag";
        public const string MwstValue               =  "MwstValue";
        public const string Gesamtbetrag            =  "Gesamtbetrag";
        public const string Von                     =  "Von";
        public const string Fuer                    =  "Fuer";
        public const string SelectedEmpfaengerAdresse   =  "SelectedEmpfaengerAdresse";
        /// <summary>
        /// The constant names end in "Id", but the values end in "ID". Code must use the values,
        /// not the constant names, when matching text.
        /// </summary>
        public const string SelectedEmpfaengerAdresseId =  "SelectedEmpfaengerAdresseID";
        public const string SelectedDate                =  "SelectedDate";
        public const string IsBuchungErzeugenChecked    =  "IsBuchungErzeugenChecked";
        /// <summary>
        /// The value matches the SelectedKontoID property name of QuittungInfo exactly, including
        /// the upper-case ID, and the next constant does the same for SelectedKategorieID.
        /// </summary>
        public const string SelectedKontoId             =  "SelectedKontoID";
        public const string SelectedKategorieId         =  "SelectedKategorieID";
        public const string IsDokumentErzeugenChecked    =  "IsDokumentErzeugenChecked";
    }
}
