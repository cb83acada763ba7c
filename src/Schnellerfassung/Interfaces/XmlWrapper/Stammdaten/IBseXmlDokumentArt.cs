/*
 * A document type master record, referenced by IBseXmlDokument.DokumentArtID.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten
{
    public interface IBseXmlDokumentArt
    {
        int DokumentArtID { get; set; }
        String Name { get; set; }
        string Beschreibung { get; set; }
        int SysFlags { get; set; }
    }
}
