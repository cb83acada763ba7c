/*
 * A note entry that carries only free text.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten
{
    public interface IBseXmlMerkzettel
    {
        String Notiz { get; set; }
    }
}
