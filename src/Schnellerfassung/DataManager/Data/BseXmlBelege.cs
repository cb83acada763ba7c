/*
 * Holds the values of one Beleg entry as plain settable properties that satisfy IBseXmlBelege. No
 * property validates, converts or derives anything, so every value stays exactly as the caller set
 * it. Unset values keep the language defaults: null strings, zero numbers and DateTime.MinValue.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data
{	
	public class BseXmlBelege : IBseXmlBelege
	{
        #region IBseXmlBelege Members

        /// <summary>
        /// Konto and KontoID are stored independently, and setting one never updates the other.
        /// Callers must keep a name and its ID consistent themselves. The same holds for the
        /// Empfaenger and Kategorie pairs.
        /// </summary>
        public String Konto
        {
            get;
            set;
        }

        public int KontoID
        {
            get;
            set;
        }

        public String Empfaenger
        {
            get;
            set;
        }

        public int EmpfaengerID
        {
            get;
            set;
        }

        public String Kategorie
        {
            get;
            set;
        }

        public int KategorieID
        {
            get;
            set;
        }

        public Decimal Betrag
        {
            get;
            set;
        }
        

        public int ArtID
        {
            get;
            set;
        }
        
        public DateTime Datum
        {
            get;
            set;
        }
        
        public String Verwendung
        {
            get;
            set;
        }
        
        public Decimal MwSt
        {
            get;
            set;
        }
        
        public int SplittID
        {
            get;
            set;
        }

        #endregion
    }
}
