/*
 * Builds click and show tracking events and passes each one to its own TrackService, sometimes
 * showing a debug message box first, in the same way as TrackBiddingManager. The click methods
 * take ECompeteModuleCodeV2 and the show methods take EBiddingModuleCodeV2, so pnum joins the
 * product number, a four-digit code from the module enum and an eight-digit event id. The public
 * async methods queue the work on the thread pool. The static Product, debug flags and service
 * here are separate from those of TrackBiddingManager, so each class must have its Product set on
 * its own.
 */
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.Track;
using Pro.Common;
using System;
using System.IO;
using System.Threading;
using System.Windows;
using Jw.Common;
using MyConvert = Pro.Common.MyConvert;

namespace Privonex.MainSDK.V2
{
    /// <summary>
    /// 埋点1.0管理类
    /// </summary>
    public class TrackCompeteManager
    {
        /// <summary>
        /// Supplies pid for every event from this class; only this assembly can set it, and its
        /// enum default is used until then.
        /// </summary>
        internal static EProduct Product { get; set; }
        /// <summary>
        /// Shared by all calls from this class, including calls running at the same time on
        /// thread-pool threads.
        /// </summary>
        static TrackService trackService = new TrackService();
        /// <summary>
        /// 隐藏的开关
        /// </summary>
        static bool? canOpenDebug = null;
        /// <summary>
        /// 可展示的
        /// </summary>
        static bool? canShowDebug = null;
        /// <summary>
        /// Reads track_debug.txt once. Its presence turns the boxes on; a first line that converts
        /// to 1 also sets canShowDebug, which hides boxes for events whose pnum starts with the
        /// literal prefix. Errors are logged and never rethrown.
        /// </summary>
        static void SyncShowDebugInfo(SoftEvent aEvent)
        {
            try
            {
                if (canOpenDebug == null)
                {
                    // Path is relative to the application base directory, so a different working
                    // directory does not matter.
                    string tempFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "track_debug.txt");
                    if (File.Exists(tempFilePath))
                    {
                        // Set before reading, so a failed read still leaves debug mode on, and the
                        // file is not checked again.
                        canOpenDebug = true;
                        string[] strs = File.ReadAllLines(tempFilePath);
                        if (strs.Length > 0 && MyConvert.ToInt(strs[0]) == 1) { canShowDebug = true; }
                    }
                    else { canOpenDebug = false; }
                }

                if (aEvent != null)
                {
                    if (canOpenDebug == true)
                    {
                        // Only the box is skipped; the calling method still sends the event.
                        if (canShowDebug == true && !string.IsNullOrEmpty(aEvent.pnum) && aEvent.pnum.StartsWith("DEBUG_PNUM_PREFIX"))
                        {
                            return;
                        }
                        if (Application.Current != null)
                        {
                            // The synchronous Invoke plus a modal box keeps the calling worker
                            // thread waiting until the user closes it.
                            Application.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                string message = "";
                                // Produces the event name, a full-width colon and pnum, then et
                                // and ed on separate lines when they are present.
                                message = string.Format("{0}：{1}", aEvent.en, aEvent.pnum);
                                if (!string.IsNullOrEmpty(aEvent.et))
                                {
                                    message += string.Format("\r\n{0}", aEvent.et);
                                }
                                if (!string.IsNullOrEmpty(aEvent.ed))
                                {
                                    message += string.Format("\r\n{0}", aEvent.ed);
                                }
                                MessageBox.Show(message);
                            }));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.AppLog.Logger.Error("SyncShowDebugInfo", ex);
            }
        }
        /// <summary>
        /// 跳转费场景事件
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag"></param>
        /// <param name="aData"></param>
        internal static void OtherClickV2(ECompeteModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            try
            {
                // Example: Product valued 7, module 5 and event 120 give pnum 7#0005#00000120.
                string pid = ((int)Product).ToString();
                SoftEvent tempEvent = new SoftEvent()
                {
                    en = EventName.Click,
                    et = aEventTag,
                    ed = aData,
                    pid = pid,
                    pnum = string.Format("{0}#{1}#{2}", pid, ((int)aModuleID).ToString("0000"), aEventID.ToString("00000000"))
                };

                // The debug box comes first, so EventSyn waits for it in debug mode.
                SyncShowDebugInfo(tempEvent);

                trackService.EventSyn(tempEvent);
            }
            catch (Exception ex)
            {
                Logging.AppLog.Logger.Error("ClickV2", ex);
            }
        }
        /// <summary>
        /// 跳转费场景事件
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag"></param>
        /// <param name="aData"></param>
        public static void ClickV2Async(ECompeteModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            // The caller gets no result or error; OtherClickV2 logs its own exceptions.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                OtherClickV2(aModuleID, aEventID, aEventTag, aData);
            });
        }
        /// <summary>
        /// 竞价场景事件
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag"></param>
        /// <param name="aData"></param>
        internal static void OtherShowV2(EBiddingModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            // Queues its own work item, so it returns before the event is built or sent.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    string pid = ((int)Product).ToString();

                    SoftEvent tempEvent = new SoftEvent()
                    {
                        en = EventName.Show,
                        et = aEventTag,
                        ed = aData,
                        pid = pid,
                        pnum = string.Format("{0}#{1}#{2}", pid, ((int)aModuleID).ToString("0000"), aEventID.ToString("00000000"))
                    };

                    SyncShowDebugInfo(tempEvent);

                    trackService.EventSyn(tempEvent);
                }
                catch (Exception ex)
                {
                    Logging.AppLog.Logger.Error("ShowV2", ex);
                }
            });
        }
        /// <summary>
        /// 竞价场景事件
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag"></param>
        /// <param name="aData"></param>
        public static void ShowV2Async(EBiddingModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            // Adds an outer work item whose only job is to call OtherShowV2, which queues the real
            // work again.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                OtherShowV2(aModuleID, aEventID, aEventTag, aData);
            });
        }
    }
}
