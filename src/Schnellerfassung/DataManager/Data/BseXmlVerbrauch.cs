/*
 * Holds one meter reading entry behind IBseXmlVerbrauch as plain auto-properties, with no
 * calculation or validation.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data
{	
	public class BseXmlVerbrauch : IBseXmlVerbrauch
	{
        public int ZaehlerId
        {
            get;
            set;
        }

        public DateTime Datum
        {
            get;
            set;
        }

        public decimal ZaehlerAnzeige
        {
            get;
            set;
        }

        public Boolean Versorgerablese
        {
            get;
            set;
        }

        public string Notiz
        {
            get;
            set;
        }

        /// <summary>
        /// Verbrauch is stored alongside ZaehlerAnzeige rather than computed from it. A caller that
        /// changes the reading must set the consumption as well.
        /// </summary>
        public decimal  Verbrauch
        {
            get;
            set;
        }

        /// <summary>
        /// ZaehlerOffsetChanged defaults to false when never set.
        /// </summary>
        public Boolean ZaehlerOffsetChanged
        {
            get;
            set;
        }
    }
}
