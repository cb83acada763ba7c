/*
 * A document entry whose DokumentArtID matches an IBseXmlDokumentArt. The file travels as a string
 * in Datei, beside its name and extension.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten
{
    public interface IBseXmlDokument
    {
        String Name { get; set; }
        DateTime Datum { get; set; }
        int DokumentArtID { get; set; }
        DateTime Erfasst { get; set; }
        String Notiz { get; set; }
        Boolean Original { get; set; }
        String Dateiname { get; set; }
        String DateiExt { get; set; }
        String Datei { get; set; }
    }
}
