/*
 * A fuel receipt. FahrzeugID matches IBseXmlFahrzeug.AutoID, and Kraftstoff matches
 * IBseXmlKraftstoff.ID.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten
{
    public interface IBseXmlTankquittung
    {
        String Fahrzeug { get; set; }
        int FahrzeugID { get; set; }
        DateTime Datum { get; set; }
        decimal KilometerGesamt { get; set; }
        decimal Tageskilometer { get; set; }
        decimal GesamtPreis { get; set; }
        decimal Liter { get; set; }
        /// <summary>
        /// Nothing here ties GesamtPreis to Liter × LiterPreis; callers set all three.
        /// </summary>
        decimal LiterPreis { get; set; }
        string Notiz { get; set; }
        Boolean Vollgetankt { get; set; }
        int Kraftstoff { get; set; }
        String Tankstelle { get; set; }
        int TankstelleID { get; set; }
    }
}
