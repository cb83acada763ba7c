/*
 * Holds one vehicle's data behind IBseXmlFahrzeug as plain auto-properties. Only
 * FahrleistungGiltAb carries a format attribute. No value is checked or derived from another.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten
{   
	public class BseXmlFahrzeug : IBseXmlFahrzeug
	{
        #region IBseXmlFahrzeug Members

        public int      AutoID
        {
            get;
            set;
        }

        public String   Name
        {
            get;
            set;
        }

        public String   Beschreibung
        {
            get;
            set;
        }

        /// <summary>
        /// The attribute attaches the format string dd.MM.yyy to this date. Under .NET custom date
        /// formatting, dd and MM give two-digit day and month, and yyy pads the year to at least
        /// three digits, so four-digit years print in full.
        /// </summary>
        [BseOutputFormat("dd.MM.yyy")]
        public DateTime FahrleistungGiltAb
        {
            get;
            set;
        }

        public decimal Kilometerstand
        {
            get;
            set;
        }
        
        public decimal FahrleistungPA
        {
            get;
            set;
        }
        
        /// <summary>
        /// HerstellerID and Hersteller are unlinked, as are ModellID and Modell, so callers must
        /// keep each ID matching its name.
        /// </summary>
        public int HerstellerID
        {
            get;
            set;
        }
        
        public String Hersteller
        {
            get;
            set;
        }

        public int   ModellID
        {
            get;
            set;
        }

        public String Modell
        {
            get;
            set;
        }

        /// <summary>
        /// Hubraum, Getriebe and Baujahr are plain ints with no range check, and they read 0 if
        /// unset.
        /// </summary>
        public int Hubraum
        {
            get;
            set;
        }

        public int Getriebe
        {
            get;
            set;
        }

        public int Baujahr
        {
            get;
            set;
        }

        /// <summary>
        /// PS and KW are separate ints, and neither is converted from the other, so both must be
        /// set explicitly.
        /// </summary>
        public int PS
        {
            get;
            set;
        }

        public int KW
        {
            get;
            set;
        }
    
        public int   OnlineVerbraucherID
        {
            get;
            set;
        }

        #endregion
    }
}
