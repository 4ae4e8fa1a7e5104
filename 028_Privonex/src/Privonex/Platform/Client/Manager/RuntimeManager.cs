using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 运行时状态：当前登录用户
    /// </summary>
    public class RuntimeManager
    {
        /// <summary>
        /// 当前用户；未登录时为 null
        /// </summary>
        public static MUserCache CurrrentUser { get; set; }

        /// <summary>
        /// 程序退出时触发（App.OnExit）
        /// </summary>
        public static event Action ExitEvent;

        /// <summary>
        /// 程序正在退出（RaiseExit 之后为 true）
        /// </summary>
        public static bool Exiting { get; private set; }

        internal static void RaiseExit()
        {
            Exiting = true;
            ExitEvent?.Invoke();
        }

        /// <summary>
        /// 当前用户的推广账户
        /// </summary>
        public static List<ResAccList> CurrrentAccountList { get; set; } = new List<ResAccList>();

        /// <summary>
        /// 记录调试日志（如账户与平台不符）
        /// </summary>
        public static bool Debug_Log { get; set; }

        /// <summary>
        /// 调试模式：应用目录中显示测试应用
        /// </summary>
        public static bool Debug_App { get; set; }

        /// <summary>
        /// 启动参数指定要打开的产品
        /// </summary>
        public static Jw.Common.EProduct StartTarget { get; set; } = Jw.Common.EProduct.None;

        /// <summary>
        /// 是否由开机启动运行
        /// </summary>
        public static bool IsStartup { get; set; }

        /// <summary>
        /// 启动参数要求把旧版设置迁入当前用户
        /// </summary>
        public static bool Transfer_Edit { get; set; }

        /// <summary>
        /// 当前身份：游客、一般用户、代理（客服）账户
        /// </summary>
        public static Privonex.Platform.Domain.Enums.EIdentityType IdentityType
        {
            get
            {
                if (CurrrentUser == null || CurrrentUser.IsGuest) return Privonex.Platform.Domain.Enums.EIdentityType.Guest;
                return CurrrentUser.Agid != 0 ? Privonex.Platform.Domain.Enums.EIdentityType.Service : Privonex.Platform.Domain.Enums.EIdentityType.General;
            }
        }

        /// <summary>
        /// 登录：aGuest 为 true 且没有记住的账号时以游客登录（同 018 的首次登录），否则打开 022 的登录窗口；
        /// 登录成功时窗口的用户成为当前用户，取消或失败时返回 false
        /// </summary>
        public static bool ShowLogin(bool aGuest)
        {
            var users = Privonex.Login.Manager.LoginSettingManager.LoadUserSetting();
            if (aGuest && (users == null || users.Count == 0))
            {
                var guest = new Privonex.Login.Windows.GuestLoginWindow(new Privonex.Login.Windows.GuestLoginWindowData
                {
                    Product = Global.GetPID(),
                    Guest = Privonex.Login.Manager.LoginSettingManager.LoadGuestSetting()
                });
                // 游客登录窗口没有界面，登录后即关闭：透明显示
                guest.AllowsTransparency = true;
                guest.WindowStyle = System.Windows.WindowStyle.None;
                guest.Opacity = 0;
                guest.ShowDialog();
                return guest.ReturnResult && TakeLoginUser(guest.LoginUser);
            }
            var window = new Privonex.Login.Windows.LoginWindow(new Privonex.Login.Windows.LoginWindowData { Product = Global.GetPID() });
            window.ShowDialog();
            return window.ReturnResult && TakeLoginUser(window.LoginUser);
        }

        /// <summary>
        /// 登录取回的用户成为当前用户；没有用户时返回 false
        /// </summary>
        internal static bool TakeLoginUser(MUserCache aUser)
        {
            if (aUser == null) return false;
            CurrrentUser = aUser;
            return true;
        }

        /// <summary>
        /// “关于”信息；尚未取过时为 null
        /// </summary>
        public static List<Privonex.MainSDK.V2.MyModels.Soft.AboutData> SoftAbout { get; set; }

        /// <summary>
        /// “关于”窗口的二维码；尚未下载时为 null
        /// </summary>
        public static System.Windows.Media.ImageSource QRCode { get => (System.Windows.Media.ImageSource)qrCode; set => qrCode = value; }
        private static object qrCode; // kept as object so that the manager loads where WPF is absent (tests under Mono)

        /// <summary>
        /// 经服务端接口重取本产品的“关于”信息；取回时返回 true
        /// </summary>
        public static bool UpdateAbout()
        {
            List<Privonex.MainSDK.V2.MyModels.Soft.AboutData> list;
            string msg;
            if (!ServiceManager.About(out list, out msg)) return false;
            SoftAbout = list ?? new List<Privonex.MainSDK.V2.MyModels.Soft.AboutData>();
            return true;
        }

        /// <summary>
        /// 下载二维码图片（地址取自设置 QRCode，未设置时不下载）
        /// </summary>
        public static void UpdateQRCode()
        {
            string url = Privonex.Platform.Client.Common.Config.UrlConfig.QRCode;
            if (string.IsNullOrEmpty(url)) return;
            try
            {
                using (var client = new System.Net.WebClient())
                {
                    var image = new System.Windows.Media.Imaging.BitmapImage();
                    image.BeginInit();
                    image.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                    image.StreamSource = new System.IO.MemoryStream(client.DownloadData(url));
                    image.EndInit();
                    image.Freeze(); // 在后台线程下载，冻结后界面线程可用
                    QRCode = image;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("UpdateQRCode", ex);
            }
        }

        /// <summary>
        /// 软件服务接口（意见反馈）
        /// </summary>
        public static SoftApiCalls LoginApi { get; } = new SoftApiCalls();

        public class SoftApiCalls
        {
            /// <summary>发送意见建议（可带一张图片）；成功时返回 true，否则 aMsg 为提示</summary>
            public bool SuggestReport(Privonex.MainSDK.V2.MyModels.Soft.SuggestReq aReq, System.IO.FileInfo aImg, out string aMsg)
            {
                return ServiceManager.setSuggest(aReq, aImg, out aMsg);
            }
        }

        /// <summary>
        /// 登录后重取用户信息；信息取回时返回 true
        /// </summary>
        public static bool GetCodeDirUrlInfo(out Privonex.MainSDK.Models.ResGetInfo aInfo)
        {
            aInfo = new Privonex.MainSDK.Models.ResGetInfo();
            return ReloadMUserCache(out _);
        }

        /// <summary>
        /// 从服务端重新取当前用户并替换缓存；失败时保留原用户并返回 false
        /// </summary>
        public static bool ReloadMUserCache(out MUserCache aUserInfo)
        {
            aUserInfo = null;
            try
            {
                Result<MUserCache> res = new UserService().GetUser();
                if (res == null || res.status != ResutStatus.Success || res.body == null)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ReloadMUserCache:" + (res?.head?.des ?? string.Empty));
                    return false;
                }
                aUserInfo = res.body;
                CurrrentUser = res.body;
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ReloadMUserCache", ex);
                return false;
            }
        }

        /// <summary>
        /// 主窗口句柄
        /// </summary>
        public static IntPtr MainHandle
        {
            get { return new System.Windows.Interop.WindowInteropHelper(Control.ControlManager.MainWindow).Handle; }
        }

        /// <summary>
        /// 退出程序
        /// </summary>
        public static void ToExit()
        {
            System.Windows.Application.Current?.Dispatcher.Invoke(() => System.Windows.Application.Current.Shutdown());
        }
    }
}
