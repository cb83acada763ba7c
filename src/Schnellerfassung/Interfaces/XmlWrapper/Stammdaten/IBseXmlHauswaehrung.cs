/*
 * The home currency as symbol and short code.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten
{
    public interface IBseXmlHauswaehrung
    {
        String Symbol { get; set; }
        String Kuerzel { get; set; }
    }
}
