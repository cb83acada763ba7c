/*
 * Holds one payment type as an ID and a Name behind IBseXmlZahlungsArt, with no validation or
 * lookup.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten
{	
	public class BseXmlZahlungsArt : IBseXmlZahlungsArt
	{
        #region IBseXmlZahlungsArt Members

        public int    ID
        {
            get;
            set;
        }

        public String Name
        {
            get;
            set;
        }

        #endregion
    }
}
