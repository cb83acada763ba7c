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
			string text = string.Empty;
			Registry registry = new Registry();
			if (!string.IsNullOrEmpty(registry.GetKeyValue("Software\\Rendazo Data Service GmbH\\Schnellerfassung", "DBID")))
			{
				text = registry.GetKeyValue("Software\\Rendazo Data Service GmbH\\Schnellerfassung", "Transferdatei");
			}
			if (string.IsNullOrEmpty(text))
			{
				text = defaultDir + "\\Schnellerfassung.bse";
			}
			return text;
		}

		public static bool IsBseActive()
		{
			Registry registry = new Registry();
			string keyValue = registry.GetKeyValue("Software\\Rendazo Data Service GmbH\\Schnellerfassung", "DBID");
			return !string.IsNullOrEmpty(keyValue);
		}
	}
}
