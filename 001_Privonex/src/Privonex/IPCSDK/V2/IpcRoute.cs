using System.Runtime.CompilerServices;


namespace Privonex.IPCSDK.V2
{
    /// <summary>
    /// Route names shared by both ends of the pipe. The receiver matches on these exact strings, so
    /// a renamed value breaks that route unless the other side changes too.
    /// </summary>
    public class IpcRoute
    {
        /// <summary>
        /// Account routes. Every value starts with "v1/acc/", so the group sits in the second path
        /// segment.
        /// </summary>
        public class Acc
        {
            /// <summary>
            /// 添加账号
            /// </summary>
            public const string addacc = "v1/acc/addacc";

            /// <summary>
            /// 添加好友
            /// </summary>
            public const string addagent = "v1/acc/addagent";

            /// <summary>
            /// 删除账号
            /// </summary>
            public const string deleteacc = "v1/acc/deleteacc";

            /// <summary>
            /// 更新账号token状态
            /// </summary>
            public const string updatetokenstatus = "v1/acc/updatetokenstatus";

            /// <summary>
            /// 获取账号列表
            /// </summary>
            public const string getacclist = "v1/acc/getacclist";

            /// <summary>
            /// 账号是否正在加群
            /// </summary>
            public const string accisbusy = "v1/acc/accisbusy";

            /// <summary>
            /// 账号是否已标记
            /// </summary>
            public const string accisusing = "v1/acc/accisusing";

            /// <summary>
            /// 身份令牌写入
            /// </summary>
            public const string accwrite = "v1/acc/accwrite";

        }

        /// <summary>
        /// Application, window, startup and session routes. Every value starts with "v1/soft/".
        /// </summary>
        public class Soft
        {

            /// <summary>
            /// 检查是否已打开
            /// </summary>
            public const string existopenapp = "v1/soft/existopenapp";

            /// <summary>
            /// app置顶
            /// </summary>
            public const string gotoapp = "v1/soft/gotoapp";

            /// <summary>
            /// 更新登录号
            /// </summary>
            public const string changeappacc = "v1/soft/changeappacc";

            /// <summary>
            /// 更新账号
            /// </summary>
            public const string updateappacc = "v1/soft/updateappacc";

            /// <summary>
            /// 显示首页
            /// </summary>
            public const string showhomepage = "v1/soft/showhomepage";

            /// <summary>
            /// 显示我的页面
            /// </summary>
            public const string showaccpage = "v1/soft/showaccpage";

            /// <summary>
            /// 支付完成
            /// </summary>
            public const string paycomplete= "v1/soft/paycomplete";

            /// <summary>
            /// 绑定游客
            /// </summary>
            public const string bindingguest = "v1/soft/bindingguest";

            /// <summary>
            /// 开机自启
            /// </summary>
            public const string addstartup = "v1/soft/addstartup";

            /// <summary>
            /// 移除开机自启
            /// </summary>
            public const string deletestartup = "v1/soft/deletestartup";

            /// <summary>
            /// 验证是否设置开机启动
            /// </summary>
            public const string checkisstartup = "v1/soft/checkisstartup";

            /// <summary>
            /// 获取是否已登录自动执行任务（默认为登录微信）
            /// </summary>
            public const string checkisautorun = "v1/soft/checkisautorun";

            /// <summary>
            /// 更新登录状态（如掉线）
            /// </summary>
            public const string deleteautorun = "v1/soft/deleteautorun";

            /// <summary>
            /// 更新登录状态（如上线）
            /// </summary>
            public const string addautorun = "v1/soft/addautorun";

            /// <summary>
            /// 获取登录的账号密码
            /// </summary>
            public const string getlogininfo = "v1/soft/getlogininfo";

            /// <summary>
            /// 获取启动命令的参数
            /// </summary>
            public const string getstartparam = "v1/soft/getstartparam";

            /// <summary>
            /// 应用加载完成
            /// </summary>
            public const string apploadcomplete = "v1/soft/apploadcomplete";

            /// <summary>
            /// 更新会话
            /// </summary>
            public const string updatesession = "v1/soft/updatesession";


            /// <summary>
            /// This route has no description. Its value is what the pipe carries, so the field can
            /// be renamed without changing the wire format, but the string cannot.
            /// </summary>
            public const string activated = "v1/soft/activated";

            /// <summary>
            /// 前置窗口
            /// </summary>
            public const string gotowindow = "v1/soft/gotowindow";

            /// <summary>
            /// 显示窗口
            /// </summary>
            public const string showapp = "v1/soft/showapp";

            /// <summary>
            /// 隐藏窗口
            /// </summary>
            public const string hideapp = "v1/soft/hideapp";

            /// <summary>
            /// 最小化窗口
            /// </summary>
            public const string deactivated = "v1/soft/deactivated";

            /// <summary>
            /// 获取窗口句柄
            /// </summary>
            public const string gethandle = "v1/soft/gethandle";

            /// <summary>
            /// 改变应用状态
            /// </summary>
            public const string statechanged = "v1/soft/statechanged";

            /// <summary>
            /// 账号退出
            /// </summary>
            public const string exit = "v1/soft/exit";
        }

        /// <summary>
        /// Clipboard routes, one for setting and one for getting. Both start with "v1/edit/".
        /// </summary>
        public class Edit
        {
            /// <summary>
            /// 其他应用程序设置粘贴板内容
            /// </summary>
            public const string setcopy = "v1/edit/setcopy";

            /// <summary>
            /// 其他应用程序获取粘贴板内容
            /// </summary>
            public const string getcopy = "v1/edit/getcopy";

        }
    }
}
