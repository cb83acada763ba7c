/*
 * Carries the values of one document record behind IBseXmlDokument as plain auto-properties with
 * no checks or conversions.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data
{	
	public class BseXmlDokument : IBseXmlDokument
	{
        #region IBseXmlDokument Members

        public String Name
        {
            get;
            set;
        }

        /// <summary>
        /// Datum and Erfasst are separate DateTime values that nothing here relates to each other.
        /// An unset one stays DateTime.MinValue.
        /// </summary>
        public DateTime Datum
        {
            get;
            set;
        }

        public int DokumentArtID
        {
            get;
            set;
        }
        
        public DateTime Erfasst
        {
            get;
            set;
        }
        
        public String Notiz
        {
            get;
            set;
        }
        
        public Boolean Original
        {
            get;
            set;
        }

        public String Dateiname
        {
            get;
            set;
        }

        public String DateiExt
        {
            get;
            set;
        }

        /// <summary>
        /// Datei is a plain string with no encoding or size handling here. Whatever the caller
        /// stores is passed on unchanged, and it is null if never set.
        /// </summary>
        public String Datei
        {
            get;
            set;
        }

        #endregion
    }
}
