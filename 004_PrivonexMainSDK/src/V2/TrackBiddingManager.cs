/*
 * Builds click and show tracking events for bidding modules and hands each one to a shared
 * TrackService, sometimes showing a debug message box first. Callers use ClickV2Async or
 * ShowV2Async, which queue work on the thread pool that runs OtherClickV2 or OtherShowV2. Those
 * build a SoftEvent whose pnum joins the product number, a four-digit module code and an
 * eight-digit event id, then call SyncShowDebugInfo before EventSyn. The debug flags are static:
 * they are read once from a file beside the executable and shared by every call.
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
    public class TrackBiddingManager
    {
        /// <summary>
        /// Source of pid on every event; only this assembly can set it, and until it is set the
        /// enum's default value is sent.
        /// </summary>
        internal static EProduct Product { get; set; }
        /// <summary>
        /// A single instance serves every call, including calls running at the same time on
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
        /// Checks the debug file once per process, then may show a modal box for each event. If
        /// track_debug.txt exists, canOpenDebug becomes true, and canShowDebug becomes true only
        /// when the first line of the file converts to 1. When canShowDebug is true, events whose
        /// pnum starts with the literal prefix get no box. Any exception is logged and swallowed,
        /// so the caller goes on to send the event.
        /// </summary>
        static void SyncShowDebugInfo(SoftEvent aEvent)
        {
            try
            {
                if (canOpenDebug == null)
                {
                    // The file is looked up in the application base directory, not the current
                    // working directory.
                    string tempFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "track_debug.txt");
                    if (File.Exists(tempFilePath))
                    {
                        // This is set before the read, so if ReadAllLines throws, the file still
                        // counts as present and is never checked again.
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
                        // Returning here skips only the message box; the caller still sends the
                        // event.
                        if (canShowDebug == true && !string.IsNullOrEmpty(aEvent.pnum) && aEvent.pnum.StartsWith("DEBUG_PNUM_PREFIX"))
                        {
                            return;
                        }
                        if (Application.Current != null)
                        {
                            // Invoke is synchronous and MessageBox.Show is modal, so the worker
                            // thread blocks until the box is closed, and EventSyn runs only after
                            // that.
                            Application.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                string message = "";
                                // The message is the event name, a full-width colon and pnum, with
                                // et and ed each added on a new line when they are non-empty.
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
        /// 竞价场景事件
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag"></param>
        /// <param name="aData"></param>
        internal static void OtherClickV2(EBiddingModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            try
            {
                // Example: with Product valued 3, module 12 and event 45, pnum is 3#0012#00000045;
                // longer numbers are kept in full, not truncated.
                string pid = ((int)Product).ToString();

                SoftEvent tempEvent = new SoftEvent()
                {
                    en = EventName.Click,
                    et = aEventTag,
                    ed = aData,
                    pid = pid,
                    pnum = string.Format("{0}#{1}#{2}", pid, ((int)aModuleID).ToString("0000"), aEventID.ToString("00000000"))
                };

                // Runs before the send, so in debug mode the event is not sent until the message
                // box is dismissed.
                SyncShowDebugInfo(tempEvent);

                trackService.EventSyn(tempEvent);
            }
            catch (Exception ex)
            {
                Logging.AppLog.Logger.Error("ClickV2", ex);
            }
        }
        /// <summary>
        /// 竞价场景事件
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag"></param>
        /// <param name="aData"></param>
        public static void ClickV2Async(EBiddingModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            // Returns at once; failures inside OtherClickV2 are logged there and never reach the
            // caller.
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
            // Unlike OtherClickV2, this method queues its own work item, so even a direct call
            // returns before the event is built.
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
            // Queues a work item that queues another one inside OtherShowV2; the event is built
            // and sent on that inner work item.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                OtherShowV2(aModuleID, aEventID, aEventTag, aData);
            });
        }
    }
}
