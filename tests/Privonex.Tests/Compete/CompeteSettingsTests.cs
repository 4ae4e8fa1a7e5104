using System;
using System.IO;
using Privonex.Compete.Common;
using Xunit;

namespace Privonex.Tests.Compete
{
    /// <summary>
    /// AppSystemCofig keeps the saved log-in and the client settings as encrypted JSON in the INI
    /// file Data\info.data beside the program.
    /// </summary>
    public class CompeteSettingsTests : IDisposable
    {
        readonly string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "info.data");

        public CompeteSettingsTests()
        {
            if (File.Exists(file)) File.Delete(file);
        }

        public void Dispose()
        {
            if (File.Exists(file)) File.Delete(file);
        }

        [Fact]
        public void SavedLoginRoundTripsWithThePasswordEncrypted()
        {
            AppSystemCofig.SaveUserTemp(new MUserTemp { UserName = "13800000000", UserPassword = "pa55word!" });

            string ini = File.ReadAllText(file);
            Assert.Contains("[appLogin]", ini);
            Assert.Contains("info=", ini);
            Assert.DoesNotContain("pa55word!", ini);
            Assert.DoesNotContain("13800000000", ini);

            MUserTemp back = AppSystemCofig.LoadUserTemp();
            Assert.Equal("13800000000", back.UserName);
            Assert.Equal("pa55word!", back.UserPassword);
        }

        [Fact]
        public void ClientSettingsRoundTripAndDefaultWithoutAFile()
        {
            Assert.True(AppSystemCofig.GetAppSetting().TipsValue);

            AppSystemCofig.SetAppSetting(new AppCompeteSettingItem { TipsValue = false, ExitValue = true, IsAutoLogin = true });

            Assert.DoesNotContain("IsAutoLogin", File.ReadAllText(file));
            AppCompeteSettingItem back = AppSystemCofig.GetAppSetting();
            Assert.False(back.TipsValue);
            Assert.True(back.ExitValue);
            Assert.True(back.IsAutoLogin);
        }
    }
}
