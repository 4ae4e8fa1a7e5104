using Privonex.AdSDK.ApiService;
using Privonex.AdSDK.Models;
using Pro.Common;
using Privonex.AccountWarning.Client;
using Privonex.AccountWarning.Client.Models;
using Privonex.AccountWarning.Client.Windows;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.App;
using Privonex.MainSDK.V2.MyModels.LoginLog;
using Privonex.MainSDK.V2.MyModels.Personal;
using Privonex.MainSDK.V2.MyModels.Remote;
using Privonex.MainSDK.V2.MyModels.Version;
using Privonex.MainSDK.V2.MyModels.Versions;
using Privonex.MQSDK.Client;
using Privonex.MQSDK.MsgModels;
using Privonex.UploadFolder;
using System.Security.Principal;
using System.Windows;
using System.Windows.Threading;

namespace Privonex.AccountWarning.Client.Manager
{
    public class MainManager
    {
        public static MainWindow MainWindow { get; set; }
    }
}
