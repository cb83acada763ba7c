/*
 * Holds the imported master data: eight lists of reference items, one receipt-info object, a
 * home-currency object and a flag for inverting split amounts. The constructor gives every list an
 * empty instance and QuittungInfos a new QuittungInfo. Hauswaehrung is not initialised and stays
 * null until it is assigned. CollectData does nothing here and is virtual, so derived types can
 * fill these members.
 */
using System.Collections.Generic;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten;
using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten
{
    /// <summary>
    /// The base Item containing all imported bse stamm data values.
    /// </summary>
    public class BseXmlStammdatenBase : IBseXmlStammdaten
	{
        #region IBseXmlStammdaten Members

        public List<IBseXmlDokumentArt> DokumentArten
        {
            get;
            set;
        }

        public List<IBseXmlEmpfaenger> Empfaenger
        {
            get;
            set;
        }

        public List<IBseXmlFahrzeug> Fahrzeuge
        {
            get;
            set;
        }

        public List<IBseXmlKategorie> Kategorien
        {
            get;
            set;
        }

        public List<IBseXmlKonto> Konten
        {
            get;
            set;
        }

        public List<IBseXmlKraftstoff> Kraftstoffe
        {
            get;
            set;
        }

        public List<IBseXmlZahlungsArt> ZahlungsArten
        {
            get;
            set;
        }

        public List<IBseXmlVerbraucher> Verbraucher
        {
            get;
            set;
        }

        public IBseXmlQuittungInfo QuittungInfos
        {
            get;
            set;
        }

        /// <summary>
        /// Empty in this base type. Calling it on a plain BseXmlStammdatenBase leaves every list as
        /// it was, so the lists only fill if a derived type overrides this method or a caller
        /// assigns them.
        /// </summary>
        public virtual void CollectData()
        {
        }

        /// <summary>
        /// Defaults to false, since nothing in this type sets it.
        /// </summary>
        public bool InvertSplitAmount{ get; set; }

        /// <summary>
        /// Unlike the lists and QuittungInfos, this is not set in the constructor, so readers must
        /// allow for null.
        /// </summary>
        public IBseXmlHauswaehrung Hauswaehrung
        {
            get;
            set;
        }

        #endregion

        #region ..ctor..
        /// <summary>
        /// Empty lists let callers add to them straight away. The setters are public, though, so a
        /// caller can still replace any list with null.
        /// </summary>
        public BseXmlStammdatenBase()
        {
            DokumentArten = new List<IBseXmlDokumentArt>();
            Empfaenger = new List<IBseXmlEmpfaenger>();
            Fahrzeuge = new List<IBseXmlFahrzeug>();
            Kategorien = new List<IBseXmlKategorie>();
            Konten = new List<IBseXmlKonto>();
            Kraftstoffe = new List<IBseXmlKraftstoff>();
            ZahlungsArten = new List<IBseXmlZahlungsArt>();
            Verbraucher = new List<IBseXmlVerbraucher>();
            QuittungInfos = new QuittungInfo();
        }
        #endregion
    }
}
