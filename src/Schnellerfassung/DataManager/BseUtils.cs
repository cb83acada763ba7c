/*
 * Reads quick-entry settings from the registry. A non-empty DBID value counts as active, and only
 * then is a configured transfer file path read.
 */
using Rendazo.Utils.Classes.Registry;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager
{
	public class BseUtils
	{
		public const string RegPath = "Software\\Rendazo Data Service GmbH\\Schnellerfassung";

		public const string RegValueFileName = "Transferdatei";

		public const string DBID = "DBID";

		public static string GetTransferFilePathWithName(string defaultDir)
		{
			string fileName = string.Empty;
			Registry registry = new Registry();
			if (!string.IsNullOrEmpty(registry.GetKeyValue(RegPath, DBID)))
			{
				fileName = registry.GetKeyValue(RegPath, RegValueFileName);
			}
			if (string.IsNullOrEmpty(fileName))
			{
				// This fallback applies when DBID is empty or no path is configured: a defaultDir
				// of dir gives dir\Schnellerfassung.bse.
				fileName = defaultDir + "\\Schnellerfassung.bse";
			}
			return fileName;
		}

		public static bool IsBseActive()
		{
			Registry registry = new Registry();
			string keyValue = registry.GetKeyValue(RegPath, DBID);
			return !string.IsNullOrEmpty(keyValue);
		}
	}
}
