/*
 * Builds click and show tracking events as SoftEvent objects and sends them through one shared
 * TrackService. Each event's pnum is built from product code 183, the module id padded to three
 * digits and the event id padded to six. The public V2 methods queue their work on the thread pool
 * so callers never wait. Before each send, ShowTrackMessage may pop up a MessageBox describing the
 * event. Whether it does is decided once, from a file in the application base directory, and
 * cached in _Enable and _HideActiveRequestLogs.
 */
using Jw.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.Track;
using Pro.Common;
using System;
using System.IO;
using System.Threading;
using System.Windows;

namespace Privonex.ExtensionKeyword.Client.Common
{
    public class TrackExtensionKeywordManager
    {
        internal static EProduct ProductID { get; set; }
        /// <summary>
        /// This code becomes the event's pid and the first value formatted into pnum, as the string
        /// "183".
        /// </summary>
        private const int TrackProductCode = 183;
        /// <summary>
        /// A single instance is shared by every caller, including thread-pool threads running Track
        /// and Show at the same time.
        /// </summary>
        static TrackService _TrackService = new TrackService();

        private static void ShowTrackMessage(SoftEvent aEvent)
        {
            try
            {
                // The file is checked only on the first call. Creating or deleting it afterwards
                // has no effect until the process restarts.
                if (_Enable == null)
                {
                    string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SecurityString.GetEncryptString("H54x3SIWwsxvskGzgr/inA=="));
                    if (File.Exists(filePath))
                    {
                        _Enable = true;
                        var arg = File.ReadAllLines(filePath);
                        // The first line is parsed with ToInt, defaulting to 0. Only a value of 1
                        // turns on hiding; an empty file enables display without hiding.
                        if (arg.Length > 0 && arg[0].ToInt(0) == 1)
                        {
                            _HideActiveRequestLogs = true;
                        }
                    }
                    else
                    {
                        _Enable = false;
                    }
                }

                if (aEvent != null && _Enable == true)
                {
                    // When hiding is on, events whose pnum starts with one fixed prefix are shown
                    // no popup. They are still sent, because the caller calls EventSyn afterwards
                    // anyway.
                    if (_HideActiveRequestLogs == true &&
                        !string.IsNullOrEmpty(aEvent.pnum) &&
                        aEvent.pnum.StartsWith(SecurityString.GetEncryptString("T96sXBtmQwONVDcRj+RVnw==")))
                    {
                        //屏蔽主动请求日志
                        return;
                    }
                    // Dispatcher.Invoke runs the popup on the UI thread and blocks this pool
                    // thread until it returns. Because MessageBox.Show is modal, the caller's
                    // EventSyn waits until the box is dismissed.
                    if (System.Windows.Application.Current != null)
                    {
                        System.Windows.Application.Current.Dispatcher.Invoke(() =>
                        {
                            string message = "";
                            message = string.Format(SecurityString.GetEncryptString("Awz1Mosp/BvxJyP4qhUkxA=="), aEvent.en.ToString(), aEvent.pnum);

                            // The tag and the data are each appended only when non-empty, using
                            // the same format.
                            if (!string.IsNullOrEmpty(aEvent.et))
                            {
                                message += string.Format(SecurityString.GetEncryptString("XyskNXvimp4mnIIrBg4mbQ=="), aEvent.et);
                            }

                            if (!string.IsNullOrEmpty(aEvent.ed))
                            {
                                message += string.Format(SecurityString.GetEncryptString("XyskNXvimp4mnIIrBg4mbQ=="), aEvent.ed);
                            }

                            MessageBox.Show(message);
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error(SecurityString.GetEncryptString("Y+Z6JcGUOEOEAzxXNAdlNg=="), ex);
            }
        }
        /// <summary>
        /// Null means not yet checked; _HideActiveRequestLogs stays null unless the file exists and its first
        /// line is 1.
        /// </summary>
        private static bool? _Enable;
        private static bool? _HideActiveRequestLogs;

        /// <summary>
        /// 点击行为
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag"></param>
        /// <param name="aData"></param>
        internal static void Track(EExtensionKeywordModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            try
            {
                string pid = TrackProductCode.ToString();
                SoftEvent aEvent = new SoftEvent();
                aEvent.en = EventName.Click;
                aEvent.et = aEventTag;
                aEvent.ed = aData;
                aEvent.pid = pid;
                // For module 5 and event 12 the padded parts are "005" and "000012". Numbers wider
                // than the pad, such as module 1234, are kept whole, not cut.
                aEvent.pnum = string.Format(SecurityString.GetEncryptString("Xar6oHLs57PoffkqKiiuWw==")
                                            , pid, ((int)aModuleID).ToString("000"), aEventID.ToString("000000"));
                // The popup happens before sending, so with display enabled the event is sent only
                // after the message is closed.
                ShowTrackMessage(aEvent);
                _TrackService.EventSyn(aEvent);
            }
            catch (Exception ex)
            {
                ExLog.Client.Print.Error(SecurityString.GetEncryptString("d//WSopqNN1T/RY40RK3zA=="), ex);
            }
        }

        /// <summary>
        /// 点击（V2）
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag"></param>
        /// <param name="aData"></param>
        public static void ClickV2Async(EExtensionKeywordModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            // This returns immediately. Any exception inside Track is caught and logged there, so
            // none escapes onto the pool thread.
            ThreadPool.QueueUserWorkItem((o) => { Track(aModuleID, aEventID, aEventTag, aData); });
        }


        /// <summary>
        /// 展示行为
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag"></param>
        /// <param name="aData"></param>
        internal static void Show(EExtensionKeywordModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            // Show already queues its own work item, so calling it directly does not block the
            // caller either.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    string pid = TrackProductCode.ToString();
                    SoftEvent aEvent = new SoftEvent();
                    aEvent.en = EventName.Show;
                    aEvent.et = aEventTag;
                    aEvent.ed = aData;
                    aEvent.pid = pid;
                    aEvent.pnum = string.Format(SecurityString.GetEncryptString("Xar6oHLs57PoffkqKiiuWw==")
                                                , pid, ((int)aModuleID).ToString("000"), aEventID.ToString("000000"));
                    ShowTrackMessage(aEvent);
                    _TrackService.EventSyn(aEvent);
                }
                catch (Exception ex)
                {
                    ExLog.Client.Print.Error(SecurityString.GetEncryptString("aJlC6jx0RdHxSv7Hu8ttyA=="), ex);
                }
            });
        }

        /// <summary>
        /// 展示（V2）
        /// </summary>
        /// <param name="aModuleID"></param>
        /// <param name="aEventID"></param>
        /// <param name="aEventTag"></param>
        /// <param name="aData"></param>
        public static void ShowV2Async(EExtensionKeywordModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            // Because Show queues again, this queues a work item whose only job is to queue a
            // second one.
            ThreadPool.QueueUserWorkItem((o) => { Show(aModuleID, aEventID, aEventTag, aData); });
        }
    }
}
