/*
 * A meter reading whose ZaehlerId matches IBseXmlVerbraucher.ZaehlerId.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten
{
    public interface IBseXmlVerbrauch
    {
        int ZaehlerId { get; set; }
        DateTime Datum { get; set; }
        decimal ZaehlerAnzeige { get; set; }
        Boolean Versorgerablese { get; set; }
        string Notiz { get; set; }
        decimal Verbrauch { get; set; }
        Boolean ZaehlerOffsetChanged { get; set; }
    }
}
