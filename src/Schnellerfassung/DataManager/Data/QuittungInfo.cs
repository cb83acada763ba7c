/*
 * Holds a number and a tax number as strings, plus a selected account ID and category ID. The
 * strings stay null and the IDs stay 0 until they are set.
 */
using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data
{
    public class QuittungInfo : IBseXmlQuittungInfo
    {

        #region IBseXmlQuittungInfo Members

        public string   Nummer
        {
            get;
            set;
        }

        public string   Steuernr
        {
            get;
            set;
        }

        public int SelectedKontoID
        {
            get;
            set;
        }

        public int SelectedKategorieID
        {
            get;
            set;
        }
        #endregion
    }
}
