using System.Collections.Generic;
using Privonex.AccountWarning.Domain.ApiErrors;
using Privonex.Platform.Client.Manager.Login;
using Pro.ZENRIRIA.Common;
using Xunit;

namespace Privonex.Tests.Platform
{
    public class AddAccountLoginTests
    {
        [Fact]
        public void DianjingFailuresBecomeTheShownMessage_TableTextThenMessageOrDescription()
        {
            var failures = new List<FailureItem>
            {
                new FailureItem { code = 7, message = "m", desc = "ignored" },
                new FailureItem { code = 8, desc = "d" }
            };

            Assert.Equal(7, DianjingLoginManager.GetFailureCode(failures));
            Assert.Equal(" 错误码:" + ErrorManager.Dianjing.GetErrorMessage(7) + "[m]  错误码:" + ErrorManager.Dianjing.GetErrorMessage(8) + "[d] ",
                DianjingLoginManager.GetFailureMessage(failures));
        }
    }
}
