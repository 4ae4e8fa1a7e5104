using System.IO;
using Privonex.AccountWarning.Client.Windows;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// 009's settings store: encrypted JSON under [home] setting= of an INI file.
    /// </summary>
    public class ClientSettingIniTests
    {
        [Fact]
        public void SaveThenLoad_RoundTripsEncrypted()
        {
            var path = Path.Combine(Path.GetTempPath(), "aw_setting_" + System.Guid.NewGuid().ToString("N") + ".ini");
            LoginSettingManager.SettingFilePath = path;
            try
            {
                LoginSettingManager.SaveAppSetting(new AppSetting { IsAutoLogin = false, DefaultUid = 4711, DailyWord = 3 });

                var text = File.ReadAllText(path);
                Assert.Contains("[home]", text);
                Assert.DoesNotContain("4711", text);

                var loaded = LoginSettingManager.LoadAppSetting();
                Assert.False(loaded.IsAutoLogin);
                Assert.Equal(4711, loaded.DefaultUid);
                Assert.Equal(3, loaded.DailyWord);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MissingFile_GivesDefaults()
        {
            LoginSettingManager.SettingFilePath = Path.Combine(Path.GetTempPath(), "aw_none_" + System.Guid.NewGuid().ToString("N") + ".ini");

            var loaded = LoginSettingManager.LoadAppSetting();

            Assert.True(loaded.IsAutoLogin);
            Assert.Equal(0, loaded.DefaultUid);
        }
    }
}
