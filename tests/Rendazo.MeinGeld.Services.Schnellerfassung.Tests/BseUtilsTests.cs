/*
 * Checks that BseUtils takes its state from the current user's registry key at BseUtils.RegPath.
 * With a DBID value present, IsBseActive is true and RegValueFileName supplies the transfer path.
 * Without DBID, the path falls back to the given folder plus Schnellerfassung.bse. The test writes
 * to the real registry and removes the key at the end.
 */
using Microsoft.Win32;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager;
using Xunit;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.Tests
{
    public class BseUtilsTests
    {
        [Fact]
        public void TransferFileAndActiveState_ComeFromTheRegistry()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(BseUtils.RegPath))
                {
                    key.SetValue(BseUtils.DBID, "7");
                    key.SetValue(BseUtils.RegValueFileName, "/daten/Transfer.bse");
                }
                Assert.True(BseUtils.IsBseActive());
                Assert.Equal("/daten/Transfer.bse", BseUtils.GetTransferFilePathWithName("/standard"));

                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(BseUtils.RegPath))
                {
                    // RegValueFileName stays set, so the next assertions show that the stored path
                    // is used only while DBID exists.
                    key.DeleteValue(BseUtils.DBID);
                }
                Assert.False(BseUtils.IsBseActive());
                // For example, the folder "/standard" yields "/standard\Schnellerfassung.bse",
                // joined with a backslash.
                Assert.Equal("/standard\\Schnellerfassung.bse", BseUtils.GetTransferFilePathWithName("/standard"));
            }
            finally
            {
                // Passing false keeps this cleanup from throwing when the key is already gone.
                Registry.CurrentUser.DeleteSubKeyTree(BseUtils.RegPath, false);
            }
        }
    }
}
