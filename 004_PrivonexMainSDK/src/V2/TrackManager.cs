/*
 * Records tracking events for clicks and displays. Each event is built as a SoftEvent from the
 * current product, a module code and an event id, and is passed to one shared TrackService. The
 * public Click, ClickV2, Show and ShowV2 methods either queue the work to the thread pool or run
 * it on the caller's thread, then call a private builder. The builder composes the event code,
 * runs the optional debug popup in ShowEvent, and then submits the event. ShowEvent's behavior
 * comes from a marker file that is read once and cached in two static nullable flags.
 */
using System;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Track;
using Pro.Common;
using System.IO;
using System.Windows;
using Jw.Common;

namespace Privonex.MainSDK.V2
{
    /// <summary>
    /// 埋点
    /// </summary>
    public class TrackManager
    {
        /// <summary>
        /// One static service instance is shared by every builder method, so events from all
        /// threads go through the same object.
        /// </summary>
        static TrackService Service = new TrackService();

        static EProduct _aProduct;

        /// <summary>
        /// Read each time an event is built, and its integer value becomes the pnum prefix. Until
        /// it is assigned, it holds the enum's default value, 0.
        /// </summary>
        internal static EProduct aProduct { get => _aProduct; set => _aProduct = value; }

        /// <summary>
        /// null means the marker file has not been checked yet. After the first ShowEvent call
        /// these hold the cached result for the rest of the process, and nothing in this class
        /// resets them.
        /// </summary>
        static bool? _isWriteToDB = null;
        static bool? _isShowInMessageBox = null;

        static void ShowEvent(SoftEvent aEvent)
        {
            try
            {
                // Runs only the first time through, so adding or removing PrivonexTrack.txt later
                // has no effect until the process restarts.
                if (_isWriteToDB == null)
                {
                    // The file sits next to the application binaries. Its presence alone turns the
                    // popup on.
                    string aFile = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PrivonexTrack.txt");
                    if (File.Exists(aFile))
                    {
                        _isWriteToDB = true;
                        // Only the first line is examined, because of the unconditional break. An
                        // empty file skips the loop and leaves _isShowInMessageBox null.
                        var aContent = File.ReadAllLines(aFile);
                        foreach (var item in aContent)
                        {
                            if (item.ToInt() == 1)
                            {
                                _isShowInMessageBox = true;
                            }
                            break;
                        }
                    }
                    else { _isWriteToDB = false; }
                }
                // _isWriteToDB is true only when the marker file was found, so without the file
                // this method does nothing visible.
                if (aEvent != null && _isWriteToDB == true)
                {
                    // When the file's first line is 1, events whose code starts with this prefix
                    // are skipped. All other events are still shown.
                    if (_isShowInMessageBox == true && !string.IsNullOrEmpty(aEvent.pnum) && aEvent.pnum.StartsWith("1000010"))
                    {
                        return;
                    }

                    // No popup is shown outside a WPF application, for example when
                    // Application.Current is null in a console host.
                    if (System.Windows.Application.Current != null)
                    {
                        // Dispatcher.Invoke is synchronous, so the calling worker thread blocks
                        // until the user closes the box. The event is submitted to Service only
                        // after that.
                        System.Windows.Application.Current.Dispatcher.Invoke(new Action(delegate ()
                        {
                            string aToShow = "";
                            aToShow = string.Format("事件名称：{0}；事件编码：{1}；", aEvent.en.ToString(), aEvent.pnum);
                            if (!string.IsNullOrEmpty(aEvent.et))
                            { aToShow += string.Format("事件标签：{0}；", aEvent.et); }
                            if (!string.IsNullOrEmpty(aEvent.ed)) { aToShow += string.Format("事件标签：{0}；", aEvent.ed); }
                            System.Windows.MessageBox.Show(aToShow);
                        }));
                    }
                }
            }
            catch (Exception x)
            {
                Logging.AppLog.Logger.Error("启软埋点", x);
            }
        }

        /// <summary>
        /// 埋点（点击事件）
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag">事件标签</param>
        /// <param name="aData">事件数据，通常是html</param>
        /// <param name="aAsync">是否异步执行 默认异步调用</param>
        public static void Click(EModuleCode aModuleID, long aEventID, string aEventTag = "", string aData = "", bool aAsync = true)
        {
            // With the default aAsync = true the method returns at once and runs on a pool thread.
            // With false the caller waits for the event to be built and submitted.
            if (aAsync)
            {
                System.Threading.ThreadPool.QueueUserWorkItem((o) =>
                {
                    _Click(aModuleID, aEventID, aEventTag, aData);
                });
            }
            else { _Click(aModuleID, aEventID, aEventTag, aData); }
        }

        /// <summary>
        /// 埋点（点击事件）
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag">事件标签</param>
        /// <param name="aData">事件数据，通常是html</param>
        /// <param name="aAsync">是否异步执行 默认异步调用</param>
        public static void ClickV2(EModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "", bool aAsync = true)
        {
            if (aAsync)
            {
                System.Threading.ThreadPool.QueueUserWorkItem((o) =>
                {
                    _ClickV2(aModuleID, aEventID, aEventTag, aData);
                });
            }
            else { _ClickV2(aModuleID, aEventID, aEventTag, aData); }
        }

        /// <summary>
        /// 埋点（显示事件）
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag">事件标签</param>
        /// <param name="aData">事件数据，通常是html</param>
        /// <param name="aAsync">是否异步执行 默认异步调用</param>
        public static void Show(EModuleCode aModuleID, long aEventID, string aEventTag = "", string aData = "", bool aAsync = true)
        {
            if (aAsync)
            {
                System.Threading.ThreadPool.QueueUserWorkItem((o) =>
                {
                    _Show(aModuleID, aEventID, aEventTag, aData);
                });
            }
            else { _Show(aModuleID, aEventID, aEventTag, aData); }
        }

        /// <summary>
        /// 埋点（显示事件）
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag">事件标签</param>
        /// <param name="aData">事件数据，通常是html</param>
        /// <param name="aAsync">是否异步执行 默认异步调用</param>
        public static void ShowV2(EModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "", bool aAsync = true)
        {
            // _showV2 queues its own thread-pool work item. Because of that, aAsync = false still
            // returns before the event is submitted, and true queues the work twice.
            if (aAsync)
            {
                System.Threading.ThreadPool.QueueUserWorkItem((o) =>
                {
                    _showV2(aModuleID, aEventID, aEventTag, aData);
                });
            }
            else { _showV2(aModuleID, aEventID, aEventTag, aData); }
        }

        //异步调用
        public static void _showV2(EModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            // Unlike _Show, this body always runs on a pool thread, and exceptions are caught and
            // logged inside the work item.
            System.Threading.ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    string aPID = ((int)aProduct).ToString();
                    // The event code joins the product number with the module and event ids, each
                    // padded to at least three digits. For example, product 5, module 12 and event
                    // 7 give "5012007". An event id of 1234 is not truncated, so it makes the code
                    // longer.
                    var aEvent = new SoftEvent()
                    {
                        en = EventName.Show,
                        et = aEventTag,
                        ed = aData,
                        pid = aPID,
                        pnum = string.Format("{0}{1:D3}{2:D3}", aPID, (int)aModuleID, aEventID)
                    };

                    // ShowEvent comes first and catches its own exceptions, so a popup failure
                    // never stops the event from reaching EventSyn.
                    ShowEvent(aEvent);

                    // Exceptions from submission are only logged, so callers never see a tracking
                    // failure.
                    Service.EventSyn(aEvent);
                }
                catch (Exception x)
                {
                    Logging.AppLog.Logger.Error("启软埋点(_Show)", x);
                }
            });
        }

        /// <summary>
        /// This is the body behind Click. It is identical to _ClickV2 except that it takes the
        /// EModuleCode enum, so both module enums share one event-code format.
        /// </summary>
        static void _Click(EModuleCode aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            try
            {
                string aPID = ((int)aProduct).ToString();
                var aEvent = new SoftEvent()
                {
                    en = EventName.Click,
                    et = aEventTag,
                    ed = aData,
                    pid = aPID,
                    pnum = string.Format("{0}{1:D3}{2:D3}", aPID, (int)aModuleID, aEventID)
                };

                ShowEvent(aEvent);

                Service.EventSyn(aEvent);
            }
            catch (Exception x)
            {
                Logging.AppLog.Logger.Error("启软埋点(click)", x);
            }
        }

        static void _ClickV2(EModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            try
            {
                string aPID = ((int)aProduct).ToString();
                var aEvent = new SoftEvent()
                {
                    en = EventName.Click,
                    et = aEventTag,
                    ed = aData,
                    pid = aPID,
                    pnum = string.Format("{0}{1:D3}{2:D3}", aPID, (int)aModuleID, aEventID)
                };

                ShowEvent(aEvent);

                Service.EventSyn(aEvent);
            }
            catch (Exception x)
            {
                Logging.AppLog.Logger.Error("启软埋点(click)", x);
            }
        }

        /// <summary>
        /// This is the body behind Show. It builds an event with EventName.Show and runs on
        /// whichever thread calls it, either a pool thread or the caller when aAsync is false.
        /// </summary>
        static void _Show(EModuleCode aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            try
            {
                string aPID = ((int)aProduct).ToString();
                var aEvent = new SoftEvent()
                {
                    en = EventName.Show,
                    et = aEventTag,
                    ed = aData,
                    pid = aPID,
                    pnum = string.Format("{0}{1:D3}{2:D3}", aPID, (int)aModuleID, aEventID)
                };

                ShowEvent(aEvent);

                Service.EventSyn(aEvent);
            }
            catch (Exception x)
            {
                Logging.AppLog.Logger.Error("启软埋点(_Show)", x);
            }
        }
    }
}
