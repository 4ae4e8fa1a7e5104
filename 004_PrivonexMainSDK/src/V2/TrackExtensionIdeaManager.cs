/*
 * Records click and show tracking events for the idea extension and sends each one through a
 * shared TrackService. The public Async methods push work onto the thread pool, where ClickV2 or
 * ShowV2 builds a SoftEvent, passes it to DoSoftEventDebugTips and then to EventSyn. Product is
 * static state read on every call, so it should be set before events are sent. Debug settings are
 * read from a setting_ex file once and cached in two static flags, and exceptions are logged
 * rather than passed to callers.
 */
using System;
using System.Threading;
using Privonex.MainSDK.V2.MyModels;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.Track;
using System.Windows;
using System.IO;
using Pro.Common;
using Jw.Common;
using MyConvert = Pro.Common.MyConvert;

namespace Privonex.MainSDK.V2
{
    /// <summary>
    /// 插件埋点管理类
    /// </summary>
    public class TrackExtensionIdeaManager
    {
        /// <summary>
        /// Until Product is set this holds the zero value of EProduct, which then becomes the first
        /// part of pid and pnum.
        /// </summary>
        private static EProduct mProduct;

        private static TrackService sTrackService = new TrackService();

        /// <summary>
        /// Null means setting_ex has not been checked yet; after the first check it stays true or
        /// false for the rest of the process.
        /// </summary>
        private static bool? sIsSoftEventDebugEnabled = null; // 是否开启异常埋点debug tips

        private static bool? sIsSoftEventDoDebugTips = null; // 是否启用

        internal static EProduct Product
        {
            get
            {
                return mProduct;
            }
            set
            {
                mProduct = value;
            }
        }

        public static void ClickV2Async(EExtensionIdeaModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            // Returns at once; failures inside ClickV2 are caught and logged there and never reach
            // the caller.
            ThreadPool.QueueUserWorkItem(o => ClickV2(aModuleID, aEventID, aEventTag, aData));
        }

        internal static void ClickV2(EExtensionIdeaModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            try
            {
                string sPid = ((int)TrackExtensionIdeaManager.Product).ToString();

                SoftEvent softEvent = new SoftEvent();
                softEvent.en = EventName.Click;
                softEvent.et = aEventTag;
                softEvent.ed = aData;
                softEvent.pid = sPid;
                // For example, product 7, module 3 and event 120 give "7-0003-0000120"; a number
                // wider than its padding, such as event 12345678, keeps all its digits.
                softEvent.pnum = String.Format("{0}-{1}-{2}", sPid, ((int)aModuleID).ToString("0000"), aEventID.ToString("0000000"));

                // 调试信息
                DoSoftEventDebugTips(softEvent);

                // Sent after the debug tips, so when a message box is shown the event goes out
                // only once the box is closed.
                sTrackService.EventSyn(softEvent);
            }
            catch (Exception ex)
            {
                Logging.AppLog.Logger.Error("创意插件埋点出错", ex);
            }
        }

        public static void ShowV2Async(EExtensionIdeaModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            // ShowV2 queues its own work item as well, so this call takes two thread-pool hops
            // before the event is built.
            ThreadPool.QueueUserWorkItem(o => ShowV2(aModuleID, aEventID, aEventTag, aData));
        }

        internal static void ShowV2(EExtensionIdeaModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            ThreadPool.QueueUserWorkItem(o =>
            {
                try
                {
                    string sPid = ((int)TrackExtensionIdeaManager.Product).ToString();

                    SoftEvent softEvent = new SoftEvent();
                    softEvent.en = EventName.Show;
                    softEvent.et = aEventTag;
                    softEvent.ed = aData;
                    softEvent.pid = sPid;
                    // The same format as ClickV2. For example, product 5, module 12 and event 34
                    // give "5-0012-0000034".
                    softEvent.pnum = String.Format("{0}-{1}-{2}", sPid, ((int)aModuleID).ToString("0000"), aEventID.ToString("0000000"));

                    // 调试信息
                    DoSoftEventDebugTips(softEvent);

                    sTrackService.EventSyn(softEvent);
                }
                catch (Exception ex)
                {
                    Logging.AppLog.Logger.Error("创意插件埋点出错", ex);
                }
            });
        }

        /// <summary>
        /// 输出调试信息
        /// </summary>
        /// <param name="aEvent"></param>
        private static void DoSoftEventDebugTips(SoftEvent aEvent)
        {
            try
            {
                if (sIsSoftEventDebugEnabled == null)
                {
                    // The file is looked for in the application's base directory, and only on the
                    // first call; later changes to it are not seen.
                    string sSettingFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setting_ex");
                    if (File.Exists(sSettingFile))
                    {
                        // The file's existence alone turns the tips on, even when the file is
                        // empty.
                        sIsSoftEventDebugEnabled = true;
                        var lines = File.ReadAllLines(sSettingFile);
                        for (int i = 0; i < lines.Length; i++)
                        {
                            int nStatus = MyConvert.ToInt(lines[i]);
                            if (nStatus == 1)
                            {
                                sIsSoftEventDoDebugTips = true;
                            }
                            // This break is unconditional, so only the first line is read, and
                            // only a value that converts to 1 sets sIsSoftEventDoDebugTips;
                            // otherwise that flag stays null.
                            break;
                        }
                    }
                    else
                    {
                        sIsSoftEventDebugEnabled = false;
                    }
                }

                if (aEvent != null
                    && sIsSoftEventDebugEnabled == true)
                {
                    // With the first line set to 1, events whose pnum begins with "33" (meaning
                    // the product number begins with 33) are skipped; all other events still show
                    // a box.
                    if (sIsSoftEventDoDebugTips == true
                        && !String.IsNullOrEmpty(aEvent.pnum)
                        && aEvent.pnum.StartsWith("33"))
                    {
                        return;
                    }

                    if (System.Windows.Application.Current != null)
                    {
                        // Invoke runs the message box on the UI thread and blocks this thread
                        // until the modal box is closed.
                        System.Windows.Application.Current.Dispatcher.Invoke(new Action(delegate
                        {
                            string sTips = "";
                            sTips = String.Format("异常埋点错误 {0}, 异常代号: {1}", aEvent.en.ToString(), aEvent.pnum);

                            if (!String.IsNullOrEmpty(aEvent.et))
                            {
                                sTips += String.Format("\r\nTag: {0}", aEvent.et);
                            }

                            if (!String.IsNullOrEmpty(aEvent.ed))
                            {
                                sTips += String.Format("\r\nData: {0}", aEvent.ed);
                            }

                            System.Windows.MessageBox.Show(sTips);
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.AppLog.Logger.Error("捕获异常埋点出错", ex);
            }
        }
    }
}
