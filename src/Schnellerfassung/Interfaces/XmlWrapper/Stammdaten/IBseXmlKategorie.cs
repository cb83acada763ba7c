/*
 * A category whose KategorieID bookings reference; MwStSatz holds the rate as a percent, e.g. 19.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten
{
    public interface IBseXmlKategorie
    {
        int KategorieID { get; set; }
        int SortierID { get; set; }
        String Kategoriename { get; set; }
        decimal MwStSatz { get; set; }
    }
}
