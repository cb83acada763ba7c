/*
 * Holds one account entry behind IBseXmlKonto as plain auto-properties, with no validation.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten
{   
	public class BseXmlKonto : IBseXmlKonto
	{
        #region IBseXmlKonto Members

        public int KontoID
        {
            get;
            set;
        }

        public int KontoTyp
        {
            get;
            set;
        }

        public String Kontoname
        {
            get;
            set;
        }

        /// <summary>
        /// KontoWaehrung and WaehrungSymbol are set independently, so nothing here ensures the
        /// symbol matches the currency. Both are null if never set.
        /// </summary>
        public String KontoWaehrung
        {
            get;
            set;
        }

        public String WaehrungSymbol
        {
            get;
            set;
        }

        #endregion
    }
}
