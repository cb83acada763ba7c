/*
 * Holds one fuel type as an ID and a Description behind IBseXmlKraftstoff, with no validation or
 * lookup.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten
{	
	public class BseXmlKraftstoff : IBseXmlKraftstoff
	{
        #region IBseXmlKraftstoff Members

        public int    ID
        {
            get;
            set;
        }

        public String Description
        {
            get;
            set;
        }

        #endregion
    }
}
