/*
 * Holds the values of one Tankquittung behind IBseXmlTankquittung as plain auto-properties.
 * Nothing is derived, looked up or range-checked, so every value stays as the caller set it.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data
{	
	public class BseXmlTankquittung : IBseXmlTankquittung
	{
        #region IBseXmlTankquittung Members

        /// <summary>
        /// Fahrzeug and FahrzeugID are unlinked, as are Tankstelle and TankstelleID, so callers
        /// keep each name and ID consistent themselves.
        /// </summary>
        public String   Fahrzeug
        {
            get;
            set;
        }
               
        public int      FahrzeugID
        {
            get;
            set;
        }
        
        public DateTime Datum
        {
            get;
            set;
        }

        /// <summary>
        /// KilometerGesamt and Tageskilometer are independent decimals with no range check, and
        /// neither is computed from the other.
        /// </summary>
        public decimal  KilometerGesamt
        {
            get;
            set;
        }
                
        public decimal  Tageskilometer
        {
            get;
            set;
        }
        
        /// <summary>
        /// GesamtPreis, Liter and LiterPreis are not derived from each other. For example, 40
        /// litres at 1.50 needs a GesamtPreis of 60 set by the caller, since nothing multiplies
        /// them here.
        /// </summary>
        public decimal  GesamtPreis
        {
            get;
            set;
        }
        
        public decimal  Liter
        {
            get;
            set;
        }
        
        public decimal  LiterPreis
        {
            get;
            set;
        }
        
        public string   Notiz
        {
            get;
            set;
        }
        
        public Boolean  Vollgetankt
        {
            get;
            set;
        }
        
        /// <summary>
        /// Kraftstoff is a plain int with no lookup here, and it reads 0 if unset.
        /// </summary>
        public int      Kraftstoff
        {
            get;
            set;
        }
        
        public String   Tankstelle
        {
            get;
            set;
        }
        
        public int      TankstelleID
        {
            get;
            set;
        }

        #endregion
    }
}
