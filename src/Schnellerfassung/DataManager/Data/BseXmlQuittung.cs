/*
 * Holds the entered values of one Quittung behind IBseXmlQuittung as independent auto-properties.
 * Amounts, selected IDs and the two option flags are stored as given, with no calculation, lookup
 * or validation between them.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data
{	
	public class BseXmlQuittung : IBseXmlQuittung
	{
        #region IBseXmlQuittung Members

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
        
        /// <summary>
        /// Nettobetrag, MwstBetrag, MwstValue and Gesamtbetrag are stored independently, and
        /// nothing here computes one from the others. A caller that changes the net amount or the
        /// rate must also update the tax amount and the total.
        /// </summary>
        public decimal Nettobetrag
        {
            get;
            set;
        }

        public decimal MwstBetrag
        {
            get;
            set;
        }

        public decimal  MwstValue
        {
            get;
            set;
        }

        public decimal  Gesamtbetrag
        {
            get;
            set;
        }

        public string Von
        {
            get;
            set;
        }

        public string Fuer
        {
            get;
            set;
        }

        /// <summary>
        /// SelectedEmpfaengerAdresse and SelectedEmpfaengerAdresseID are not linked, so both must
        /// be set together to stay consistent.
        /// </summary>
        public string SelectedEmpfaengerAdresse
        {
            get;
            set;
        }

        public int SelectedEmpfaengerAdresseID
        {
            get;
            set;
        }

        public DateTime  SelectedDate
        {
            get;
            set;
        }

        /// <summary>
        /// IsBuchungErzeugenChecked and IsDokumentErzeugenChecked default to false, so an unset
        /// flag reads as not checked.
        /// </summary>
        public Boolean  IsBuchungErzeugenChecked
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
        public Boolean IsDokumentErzeugenChecked
        {
            get; set;
        }
        #endregion
    }

}
