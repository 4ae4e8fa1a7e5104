/*
 * Holds one application-wide static reference to the main window, which other client code can set
 * and read without passing it around.
 */
using Pro.Common;
using Privonex.AccountWarning.Client;
using Privonex.AccountWarning.Client.Windows;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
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
