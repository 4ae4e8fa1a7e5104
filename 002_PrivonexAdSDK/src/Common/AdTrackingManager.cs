/*
 * Records ad click and show events. Each entry point builds an event record on a thread-pool
 * thread and stamps it with a number made from the SDK product id, module code and event id. It
 * sends the record through one shared TrackService. Only when ShowTrack is on and a WPF
 * Application exists does it then show the event in a message box on the UI thread. Callers return
 * at once, and failures while building or sending are caught and logged rather than thrown.
 */
using System;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Track;
using System.Windows;
using Privonex.AdSDK.Log;

namespace Privonex.AdSDK.Common
{
    /// <summary>
    /// 广告埋点统计
    /// </summary>
    public class AdTrackingManager
    {
        /// <summary>
        /// 是否显示埋点通知
        /// </summary>
        public static bool ShowTrack { get; set; }

        /// <summary>
        /// One instance serves every queued call, so calls running on separate pool threads may use
        /// it at the same time.
        /// </summary>
        private static TrackService _TrackService = new TrackService();

        /// <summary>
        /// 显示埋点通知
        /// </summary>
        /// <param name="aEvent"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ShowTrackMessage(SoftEvent aEvent)
        {
            try
            {
                // Application.Current is null when the SDK runs without a WPF Application, so no
                // message is shown there; a null event is skipped too.
                if (aEvent != null && ShowTrack && Application.Current != null)
                {
                    // Callers run on thread-pool threads, so the box is queued to the UI
                    // dispatcher; BeginInvoke returns without waiting for the user to close it.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        string msg = "";
                        msg = string.Format("事件类型：{0},Num:{1}\n", aEvent.en.ToString(), aEvent.pnum);
                        if(!string.IsNullOrEmpty(aEvent.et))
                        {
                            msg += string.Format("事件Tag:{0}\n", aEvent.et);
                        }

                        if (!string.IsNullOrEmpty(aEvent.ed))
                        {
                            msg += string.Format("事件Tag:{0}\n", aEvent.ed);
                        }

                        MessageBox.Show(msg);
                    }));
                }
            }
            catch (Exception ex)
            {
                SdkLogManager.Instance().Logger.Error("显示埋点统计出错:", ex);
            }
        }

        /// <summary>
        /// 广告点击统计
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void TrackAdClickLog(EModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "", bool aIsSyn = true)
        {
            // Work goes to the thread pool so the caller is not held up by the send; the inner try
            // matters because an unhandled exception on a pool thread would end the process.
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    string aProductid = ((int)ApiConfigSet.SdkProid).ToString();
                    SoftEvent eve = new SoftEvent();
                    eve.en = EventName.Click;
                    eve.et = aEventTag;
                    eve.ed = aData;
                    eve.pid = aProductid;
                    // Module is padded to three digits and event id to eight; for example product
                    // 12, module 3 and event 45 give 12_003_00000045.
                    eve.pnum = string.Format("{0}_{1}_{2}", aProductid, ((int)aModuleID).ToString("000"), aEventID.ToString("00000000"));
                    _TrackService.EventSyn(eve);
                    
                    ShowTrackMessage(eve);
                }
                catch (Exception ex)
                {
                    SdkLogManager.Instance().Logger.Error("广告点击统计出错:", ex);
                }
            });
        }

        /// <summary>
        /// 广告展示统计
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void TrackAdShowLog(EModuleCodeV2 aModuleID, long aEventID, string aEventTag = "", string aData = "")
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    string aProductid = ((int)ApiConfigSet.SdkProid).ToString();
                    SoftEvent eve = new SoftEvent();
                    eve.en = EventName.Show;
                    eve.et = aEventTag;
                    eve.ed = aData;
                    eve.pid = aProductid;
                    // Same number layout as the click event, so the two records differ in the
                    // event name.
                    eve.pnum = string.Format("{0}_{1}_{2}", aProductid, ((int)aModuleID).ToString("000"), aEventID.ToString("00000000"));
                    _TrackService.EventSyn(eve);

                    ShowTrackMessage(eve);
                }
                catch (Exception ex)
                {
                    SdkLogManager.Instance().Logger.Error("广告点击统计出错:", ex);
                }
            });
        }
    }
}
