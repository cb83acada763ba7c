/*
 * Contract for a container of quick-entry records of six kinds, with one sequence and one Add
 * overload per kind, plus an emptiness check and Clear.
 */
using System.Collections.Generic;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces
{
    public interface IImportData
    {
        /// <summary>
        /// The sequences are IEnumerable, so single entries go in through Add; the setters replace
        /// a whole sequence.
        /// </summary>
        IEnumerable<IBseXmlMerkzettel> Merkzettel { get; set; }
        IEnumerable<IBseXmlTankquittung> Tankquittungen { get; set; }
        IEnumerable<IBseXmlBelege> Belege { get; set; }
        IEnumerable<IBseXmlDokument> Dokumente { get; set; }
        IEnumerable<IBseXmlVerbrauch> Verbraeuche { get; set; }
        IEnumerable<IBseXmlQuittung> Quittungen { get; set; }
        bool AnyDataExists();
        void Clear();
        void Add(IBseXmlBelege beleg);
        void Add(IBseXmlDokument doc);
        void Add(IBseXmlTankquittung tankquittung);
        void Add(IBseXmlMerkzettel merkzettel);
        void Add(IBseXmlVerbrauch verbrauch);
        void Add(IBseXmlQuittung quittung);
    }
}
