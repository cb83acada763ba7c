// Stand-in for Registry of the maker's Rendazo.Utils: reads values of the current user's registry.
using Microsoft.Win32;

namespace Rendazo.Utils.Classes.Registry
{
    public class Registry
    {
        public string GetKeyValue(string keyPath, string valueName)
        {
            using (RegistryKey key = global::Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyPath))
            {
                return key?.GetValue(valueName)?.ToString() ?? string.Empty;
            }
        }
    }
}
