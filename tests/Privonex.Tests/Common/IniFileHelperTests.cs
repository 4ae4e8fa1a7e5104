using System.IO;
using Pro.Common.FileHelper;
using Xunit;

namespace Privonex.Tests.Common
{
    public class IniFileHelperTests
    {
        [Fact]
        public void WrittenValuesReadBackAndOtherLinesStay()
        {
            string path = Path.Combine(Path.GetTempPath(), "ini-" + System.Guid.NewGuid() + ".ini");
            File.WriteAllText(path, "; settings\n[System]\nRestartApp=False\n[Other]\nKey=1\n");
            try
            {
                var ini = new IniFileHelper(path);
                ini.WriteBool("System", "RestartApp", true);
                ini.WriteString("Track", "Name", "账户{\"a\":1}");

                var again = new IniFileHelper(path);
                Assert.True(again.ReadBool("system", "restartapp", false));
                Assert.Equal("账户{\"a\":1}", again.ReadString("Track", "Name", ""));
                Assert.Equal(1, again.ReadInteger("Other", "Key", 5));
                Assert.Equal(5, again.ReadInteger("Other", "Missing", 5));
                Assert.Equal("-1", again.ReadString("NoSection", "Key", "-1"));
                Assert.StartsWith("; settings", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
