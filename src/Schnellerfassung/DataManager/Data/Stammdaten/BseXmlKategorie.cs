/*
 * Holds one category entry behind IBseXmlKategorie as plain auto-properties.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten
{	
	public class BseXmlKategorie : IBseXmlKategorie
	{
        #region IBseXmlKategorie Members

        public int   KategorieID
        {
            get;
            set;
        }
        
        public int   SortierID
        {
            get;
            set;
        }

        public String Kategoriename
        {
            get;
            set;
        }

        /// <summary>
        /// The attribute attaches the number format 0.00, which under .NET formatting gives exactly
        /// two decimals. For example, 7.5 becomes 7.50, using the culture's decimal separator.
        /// </summary>
        [BseOutputFormat("0.00")]
        public decimal MwStSatz
        {
            get;
            set;
        }

        #endregion
    }
}
