using System;
using System.IO;
using System.Resources;
using Privonex.AccountWarning.Domain.ApiErrors;
using Xunit;

namespace Privonex.Tests.AccountWarning
{
    /// <summary>
    /// ErrorManager's per-platform lookups (ErrorHelper) map a platform error code to its message
    /// through the "Code_" entries of a resource table. The shipped tables' data is not in the
    /// repository, so the table here is a .resources file written by the test.
    /// </summary>
    public class ErrorManagerTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "errmgr-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch { }
        }

        ErrorHelper HelperWith(string code, string message)
        {
            Directory.CreateDirectory(dir);
            using (var w = new ResourceWriter(Path.Combine(dir, "Codes.resources")))
            {
                w.AddResource("Code_" + code, message);
            }
            return new ErrorHelper(ResourceManager.CreateFileBasedResourceManager("Codes", dir, null));
        }

        [Fact]
        public void KnownCodeGivesItsMessageAndUnknownCodeALabel()
        {
            ErrorHelper errors = HelperWith("8005", "账户余额不足");

            Assert.True(errors.ExistErrorCode(8005L));
            Assert.True(errors.ExistErrorCode("8005"));
            Assert.Equal("账户余额不足", errors.GetErrorMessage(8005L));
            Assert.Equal("账户余额不足", errors.GetErrorMessage("8005"));

            Assert.False(errors.ExistErrorCode(901L));
            Assert.Equal("错误码[901]", errors.GetErrorMessage(901L));
            Assert.Equal("错误码[901]", errors.GetErrorMessage("901"));
        }
    }
}
