/*
 * Holds one document type entry behind IBseXmlDokumentArt as plain auto-properties.
 */
using System;

using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten
{	
	public class BseXmlDokumentArt : IBseXmlDokumentArt
	{
        public int      DokumentArtID
        {
            get;
            set;
        }

        public String   Name
        {
            get;
            set;
        }

        public string   Beschreibung
        {
            get;
            set;
        }
        
        /// <summary>
        /// SysFlags is kept as a raw int with no flag decoding or checks here, and it reads 0 if
        /// unset.
        /// </summary>
        public int      SysFlags
        {
            get;
            set;
        }
    }
}
