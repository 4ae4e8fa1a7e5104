using System;
using Privonex.AdSDK.MyEnum;

namespace Privonex.AdSDK.Model.Notification
{
    /// <summary>
    /// One pop-up notification: texts, icon, corner, click actions and callbacks.
    /// </summary>
    [Serializable]
    public class NotifyData
    {
        public string MenuTitle { get; set; }

        /// <summary>
        /// Seconds until the notification closes by itself; zero or less keeps it open.
        /// </summary>
        public int CloseInterval { get; set; }

        public ENotifyPosition Position { get; set; }

        public ENotifyIcon ContentNotifyIcon { get; set; }

        public ENotifyType NotifyType { get; set; }

        public string ContentTitle { get; set; }

        public string ContentText { get; set; }

        public EAdAction ContentAction { get; set; }

        public string ButtonTitle { get; set; }

        public EAdAction ButtonAction { get; set; }

        public string ButtonClickUrl { get; set; }

        public Func<NotifyData, EActionResult> ContentClickCallback { get; set; }

        public Func<NotifyData, EActionResult> ButtonClickCallback { get; set; }

        public Func<NotifyData, EActionResult> CloseCallback { get; set; }
    }
}
