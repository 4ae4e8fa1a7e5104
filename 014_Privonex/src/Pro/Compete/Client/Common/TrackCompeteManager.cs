/*
 * Builds click and show tracking events and sends them through one shared TrackService, normally
 * on thread-pool threads. Each event gets a numeric code made of the product number, a two-digit
 * module number and a seven-digit event number. Before sending, doDebug may show the event in a
 * message box. This depends on a DEBUG-MODE.CFG file in the app folder, which is read once and
 * cached in two static flags. The product number comes from a static set through
 * SetCurrentProduct, and it stays UnDefine until that is called.
 */
using Jw.Common;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.Track;
using Logging;
using System;
using System.IO;
using System.Threading;
using System.Windows;

namespace Pro.Compete.Client.Common
{
    /// <summary>
    /// 埋点统计模块
    /// </summary>
    public class TrackCompeteManager
    {
        /// <summary>
        /// 埋点产品代码定义
        /// </summary>
        private static EProduct _ProductCode = EProduct.UnDefine;

        /// <summary>
        /// A single static instance is shared by every send, including concurrent thread-pool work
        /// items.
        /// </summary>
        private static TrackService oTrackService = new TrackService();


        /// <summary>
        /// 埋点产品代码定义
        /// </summary>
        internal static EProduct GetCurrentProduct()
        {
            return TrackCompeteManager._ProductCode;
        }

        /// <summary>
        /// 埋点产品代码定义
        /// </summary>
        internal static void SetCurrentProduct(EProduct value)
        {
            TrackCompeteManager._ProductCode = value;
        }

        /// <summary>
        /// Null means the config file has not been checked yet; after the first call it holds
        /// whether the file exists.
        /// </summary>
        private static bool? _okAllowDebug = null;

        /// <summary>
        /// Set to true only when the first line of the config file parses as 1; otherwise it stays
        /// null.
        /// </summary>
        private static bool? _okDebugValue = null;

        private static void doDebug(SoftEvent aEvent)
        {
            try
            {
                if (_okAllowDebug == null)
                {
                    // The file is looked up only on the first call, so creating or deleting it
                    // later has no effect until restart.
                    string iPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DEBUG-MODE.CFG");
                    if (File.Exists(iPath))
                    {
                        _okAllowDebug = true;
                        string[] iValuelist = File.ReadAllLines(iPath);
                        // The loop breaks after its first pass, so only the first line is read; an
                        // empty file still turns debug on but leaves the value flag null.
                        foreach (var iVal in iValuelist)
                        {
                            if (MyConvert.ToInt(iVal, 0) == 1)
                            {
                                _okDebugValue = true;
                            }
                            break;
                        }
                    }
                    else
                    {
                        _okAllowDebug = false;
                    }
                }


                if (aEvent != null)
                {
                    if (_okAllowDebug == true)
                    {
                        // When the value flag is set, events whose code begins with "69" are not
                        // shown.
                        if (_okDebugValue == true && !string.IsNullOrEmpty(aEvent.pnum) && aEvent.pnum.StartsWith("69"))
                            return;

                        if (Application.Current != null)
                        {
                            // Invoke is synchronous, so the calling worker thread waits until the
                            // message box is closed before the event is sent.
                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                string iShowText = "";
                                // The event name, the code and any non-empty tag and data fields
                                // are put together into one message, each on its own line.
                                iShowText = string.Format("EventName:{0}\r\nEventID:{1}", aEvent.en.ToString(), aEvent.pnum);
                                if (!string.IsNullOrEmpty(aEvent.et))
                                {
                                    iShowText += string.Format("\r\nEventTag:{0}", aEvent.et);
                                }
                                if (!string.IsNullOrEmpty(aEvent.ed))
                                {
                                    iShowText += string.Format("\r\nEventTag:{0}", aEvent.ed);
                                }

                                MessageBox.Show(iShowText);
                            });
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("TrackCompeteManager->doDebug失败.", ex);
            }

        }

        internal static void SendClickEvent(ECompeteModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            try
            {
                // The product enum's integer value becomes both the pid and the start of the code.
                string iPID = ((int)GetCurrentProduct()).ToString();
                var iEvent = new SoftEvent();
                iEvent.en = Privonex.MainSDK.V2.EventName.Click;
                iEvent.et = aEventTag;
                iEvent.ed = aData;
                iEvent.pid = iPID;
                // For example, product 12, module 3 and event 45 give "12" + "03" + "0000045" =
                // "12030000045"; values longer than the pad width are not cut, so the code grows
                // longer.
                iEvent.pnum = string.Format("{0}{1}{2}", iPID, ((int)aModuleID).ToString("d2"), aEventID.ToString("d7"));
                doDebug(iEvent);
                // The send runs after the debug popup returns, and any failure is logged rather
                // than thrown.
                oTrackService.EventSyn(iEvent);
            }
            catch (Exception e)
            {
                LogContext.GetDefaultParent().Print.Error("TrackCompeteManager->ClickProcess失败.", e);
            }

        }

        /// <summary>
        /// Returns at once; the event is built and sent later on a thread-pool thread.
        /// </summary>
        public static void ClickV2Async(ECompeteModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            ThreadPool.QueueUserWorkItem((state) =>
            {
                SendClickEvent(aModuleID, aEventID, aEventTag, aData);
            });
        }

        /// <summary>
        /// Does the same steps as SendClickEvent with the Show event name, but already queues
        /// itself onto the thread pool.
        /// </summary>
        internal static void QueueShowEvent(ECompeteModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            ThreadPool.QueueUserWorkItem((state) =>
            {
                try
                {
                    string iPID = ((int)GetCurrentProduct()).ToString();
                    var iEvent = new SoftEvent();
                    iEvent.en = Privonex.MainSDK.V2.EventName.Show;
                    iEvent.et = aEventTag;
                    iEvent.ed = aData;
                    iEvent.pid = iPID;
                    iEvent.pnum = string.Format("{0}{1}{2}", iPID, ((int)aModuleID).ToString("d2"), aEventID.ToString("d7"));
                    doDebug(iEvent);
                    oTrackService.EventSyn(iEvent);
                }
                catch (Exception e)
                {
                    LogContext.GetDefaultParent().Print.Error("TrackCompeteManager->ShowProcess失败.", e);
                }
            });
        }

        /// <summary>
        /// Queues a work item that queues QueueShowEvent again, so a show event passes through two
        /// thread-pool hops before it is sent.
        /// </summary>
        public static void ShowV2Async(ECompeteModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            ThreadPool.QueueUserWorkItem((state) =>
            {
                TrackCompeteManager.QueueShowEvent(aModuleID, aEventID, aEventTag, aData);
            });
        }

    }
}
