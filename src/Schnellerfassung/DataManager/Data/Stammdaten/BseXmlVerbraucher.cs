/*
 * Holds one meter definition behind IBseXmlVerbraucher as plain auto-properties.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten
{	
	public class BseXmlVerbraucher : IBseXmlVerbraucher
	{
        #region IBseXmlVerbraucher Members

        public String Beschreibung
        {
            get;
            set;
        }

        public int     ZaehlerId
        {
            get;
            set;
        }

        public int ZaehlerTyp
        {
            get;
            set;
        }

        /// <summary>
        /// Einheit and EinheitNachFaktor are two independent strings. Nothing here applies a factor
        /// or derives one from the other, so callers must set both.
        /// </summary>
        public string Einheit
        {
            get;
            set;
        }

        public string EinheitNachFaktor
        {
            get;
            set;
        }

        #endregion
    }
}
