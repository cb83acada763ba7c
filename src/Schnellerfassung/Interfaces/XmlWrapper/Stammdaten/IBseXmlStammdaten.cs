/*
 * Bundles the master data that entries refer to by ID: a list per kind of reference record, one
 * set of receipt defaults, the home currency and a flag for split amounts. The example fills the
 * lists, writes the bundle and reads it back before any entries are written.
 */
using System.Collections.Generic;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten
{
    public interface IBseXmlStammdaten
    {
        /// <summary>
        /// Concrete List types let callers add records directly, as the example does.
        /// </summary>
        List<IBseXmlDokumentArt> DokumentArten { get; set; }
        List<IBseXmlEmpfaenger> Empfaenger { get; set; }
        List<IBseXmlFahrzeug> Fahrzeuge { get; set; }
        List<IBseXmlKategorie> Kategorien { get; set; }
        List<IBseXmlKonto> Konten { get; set; }
        List<IBseXmlKraftstoff> Kraftstoffe { get; set; }
        List<IBseXmlZahlungsArt> ZahlungsArten { get; set; }
        List<IBseXmlVerbraucher> Verbraucher { get; set; }
        IBseXmlQuittungInfo QuittungInfos { get; set; }
        void CollectData();
        bool InvertSplitAmount { get; set; }
        IBseXmlHauswaehrung Hauswaehrung { get; set; }
    }
}
