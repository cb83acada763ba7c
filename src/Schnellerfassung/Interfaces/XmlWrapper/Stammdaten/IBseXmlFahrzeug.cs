/*
 * A vehicle master record. Its AutoID is what fuel receipts give as FahrzeugID. Manufacturer and
 * model come as name and ID.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten
{
    public interface IBseXmlFahrzeug
    {
        int AutoID { get; set; }
        String Name { get; set; }
        String Beschreibung { get; set; }
        /// <summary>
        /// The example sets only AutoID, Name and this date; the other members keep their defaults.
        /// </summary>
        DateTime FahrleistungGiltAb { get; set; }
        decimal Kilometerstand { get; set; }
        decimal FahrleistungPA { get; set; }
        int HerstellerID { get; set; }
        String Hersteller { get; set; }
        int ModellID { get; set; }
        String Modell { get; set; }
        int Hubraum { get; set; }
        int Getriebe { get; set; }
        int Baujahr { get; set; }
        int PS { get; set; }
        int KW { get; set; }
        int OnlineVerbraucherID { get; set; }
    }
}
