/*
 * A meter definition whose ZaehlerId readings reference, with type and unit strings.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten
{
    public interface IBseXmlVerbraucher
    {
        String Beschreibung { get; set; }
        int ZaehlerId { get; set; }
        int ZaehlerTyp { get; set; }
        string Einheit { get; set; }
        string EinheitNachFaktor { get; set; }
    }
}
