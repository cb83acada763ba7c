/*
 * Holds one recipient address entry behind IBseXmlEmpfaenger as plain auto-properties.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten
{	
	public class BseXmlEmpfaenger : IBseXmlEmpfaenger
	{
        #region IBseXmlEmpfaenger Members

        public int    AdressID
        {
            get;
            set;
        }

        public String SpeichernUnter
        {
            get;
            set;
        }

        /// <summary>
        /// AlsEmpfaengerVerwenden defaults to false, so an entry built without setting it reads
        /// false.
        /// </summary>
        public Boolean AlsEmpfaengerVerwenden
        {
            get;
            set;
        }

        #endregion
    }
}
