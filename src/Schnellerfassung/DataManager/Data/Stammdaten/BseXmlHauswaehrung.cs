/*
 * Holds a currency's Symbol and Kuerzel as two independent strings behind IBseXmlHauswaehrung,
 * with no validation, so either is null if never set.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten
{   
	public class BseXmlHauswaehrung : IBseXmlHauswaehrung
	{
        #region IBseXmlHauswaehrung Members

        public String Symbol
        {
            get;
            set;
        }

        public String Kuerzel
        {
            get;
            set;
        }

        #endregion
    }
}
