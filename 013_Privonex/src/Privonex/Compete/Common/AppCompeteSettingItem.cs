using System;

namespace Privonex.Compete.Common
{
    /// <summary>
    /// 竞争客户端设置项: stored as encrypted JSON in Data\info.data by AppSystemCofig.
    /// </summary>
    [Serializable]
    public class AppCompeteSettingItem
    {
        /// <summary>
        /// Tips and minimize-on-close start on; every other flag starts false and the protocol
        /// value at zero.
        /// </summary>
        public AppCompeteSettingItem()
        {
            this.TipsValue = true;
            this.MinimizeValue = true;
        }

        /// <summary> 关闭时退出 </summary>
        public bool ExitValue { get; set; }

        /// <summary> 关闭时提示 </summary>
        public bool TipsValue { get; set; }

        /// <summary> 关闭时最小化 </summary>
        public bool MinimizeValue { get; set; }

        /// <summary> 开机启动 </summary>
        public bool IsAutoSystemStart { get; set; }

        /// <summary> 自动登录 </summary>
        public bool IsAutoLogin { get; set; }

        public bool IsAutoBidding { get; set; }

        /// <summary> 是否开启代理 </summary>
        public bool IsProxyOpen { get; set; }

        /// <summary>
        /// Pro.Custom.HttpRequest.Enum.ESecurityProtocolType kept as an int.
        /// </summary>
        public int SecurityProtocolType { get; set; }
    }
}
