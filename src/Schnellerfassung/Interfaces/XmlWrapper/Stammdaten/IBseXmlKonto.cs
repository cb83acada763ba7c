/*
 * An account whose KontoID bookings reference, with currency code and symbol, e.g. EUR and €.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten
{
    public interface IBseXmlKonto
    {
        int KontoID { get; set; }
        int KontoTyp { get; set; }
        String Kontoname { get; set; }
        String KontoWaehrung { get; set; }
        String WaehrungSymbol { get; set; }
    }
}
