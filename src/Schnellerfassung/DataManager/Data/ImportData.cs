/*
 * Collects imported items of six kinds, each kept as its own sequence, and reports whether any of
 * them holds an element. Every sequence starts as an empty list, each Add overload appends one
 * item to its matching sequence, and Clear replaces all six with new empty lists. Because Add
 * rebuilds a sequence with Concat instead of changing a list in place, a sequence read before an
 * Add keeps only the items it had then.
 */
using System.Collections.Generic;
using System.Linq;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;
using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data
{
    public class ImportData : IImportData
    {
        #region IImportData Members
        public IEnumerable<IBseXmlMerkzettel> Merkzettel
        {
            get;
            set;
        }

        public IEnumerable<IBseXmlTankquittung> Tankquittungen
        {
            get;
            set;
        }

        public IEnumerable<IBseXmlBelege> Belege
        {
            get;
            set;
        }

        public IEnumerable<IBseXmlDokument> Dokumente
        {
            get;
            set;
        }

        public IEnumerable<IBseXmlVerbrauch> Verbraeuche
        {
            get;
            set;
        }

        public IEnumerable<IBseXmlQuittung> Quittungen
        {
            get;
            set;
        }

        /// <summary>
        /// Starting every sequence as an empty list lets AnyDataExists and the Add overloads work
        /// on a new instance without null checks.
        /// </summary>
        public ImportData()
        {
            Merkzettel = new List<IBseXmlMerkzettel>();
            Tankquittungen = new List<IBseXmlTankquittung>();
            Belege = new List<IBseXmlBelege>();
            Dokumente = new List<IBseXmlDokument>();
            Verbraeuche = new List<IBseXmlVerbrauch>();
            Quittungen = new List<IBseXmlQuittung>();
        }

        /// <summary>
        /// The checks stop at the first non-empty sequence. On a fresh instance all six are checked
        /// and the result is false. After one Beleg is added, Merkzettel and Tankquittungen are
        /// checked first, then Belege returns true.
        /// </summary>
        public bool AnyDataExists() =>
            Merkzettel.Any() ||
            Tankquittungen.Any() ||
            Belege.Any() ||
            Dokumente.Any() ||
            Verbraeuche.Any() ||
            Quittungen.Any();

        /// <summary>
        /// Assigns new lists instead of emptying the old ones, so a sequence obtained before Clear
        /// still yields its former items.
        /// </summary>
        public void Clear()
        {
            Merkzettel = new List<IBseXmlMerkzettel>();
            Tankquittungen = new List<IBseXmlTankquittung>();
            Belege = new List<IBseXmlBelege>();
            Dokumente = new List<IBseXmlDokument>();
            Verbraeuche = new List<IBseXmlVerbrauch>();
            Quittungen = new List<IBseXmlQuittung>();
        }

        /// <summary>
        /// Concat is deferred. After three Adds the property is a chain of three wrapped
        /// enumerables over the starting list, and each enumeration walks the whole chain. From the
        /// first Add on, the property no longer holds a List, so casting it to List fails.
        /// </summary>
        public void Add(IBseXmlBelege beleg)
        {
            Belege = Belege.Concat(new[] { beleg });
        }

        public void Add(IBseXmlDokument doc)
        {
            Dokumente = Dokumente.Concat(new[] { doc });
        }

        public void Add(IBseXmlTankquittung tankquittung)
        {
            Tankquittungen = Tankquittungen.Concat(new[] { tankquittung });
        }

        public void Add(IBseXmlMerkzettel merkzettel)
        {
            Merkzettel = Merkzettel.Concat(new[] { merkzettel });
        }

        public void Add(IBseXmlVerbrauch verbrauch)
        {
            Verbraeuche = Verbraeuche.Concat(new[] { verbrauch });
        }

        public void Add(IBseXmlQuittung quittung)
        {
            Quittungen = Quittungen.Concat(new[] { quittung });
        }
        #endregion
    }
}
