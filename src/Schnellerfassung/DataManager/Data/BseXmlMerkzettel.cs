using System;


using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data
{
    /// <summary>
    /// The object that contains the BSE XML Item - Merkzettel - Values.
    /// </summary>
    public class BseXmlMerkzettel : IBseXmlMerkzettel
	{
        #region IBseXmlMerkzettel Members

        /// <summary>
        /// Attributes Notiz from BSE Merkzettel Item
        /// </summary>
        public String Notiz
        {
            get;
            set;
        }

        #endregion
    }
}
