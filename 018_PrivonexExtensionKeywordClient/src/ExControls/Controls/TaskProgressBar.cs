/*
 * Binds a TaskCommand to a progress dialog: it subscribes to the command's events, runs the
 * command on a pool thread, and shows the dialog after a delay unless the task has finished or
 * been cancelled by then. Progress values are either written straight to the dialog or buffered
 * and flushed by a one-shot timer that rearms itself every mReportDelay ms until the command ends.
 * mIsShowed gates updates: it is null until the first show, so earlier value and message updates
 * are dropped. Completion flushes the last buffered value, unsubscribes every handler and closes
 * the dialog.
 */
using System;
using Privonex.ExtensionKeyword.Editor;
using Privonex.ExtensionKeyword.Common;
using System.Threading;
using Privonex.ExtensionKeyword.Client.ExControls.Alert;
using Pro.Common;
using DoEventHelper = Privonex.ExtensionIdea.Common.DoEventHelper;

namespace Privonex.ExtensionKeyword.Client.ExControls.Controls
{
    /// <summary>
    /// 文件加载进度
    /// </summary>
    public class TaskProgressBar
    {
        /// <summary>
        /// 锁
        /// </summary>
        object mLockObject;
        /// <summary>
        /// 任务
        /// </summary>
        TaskCommand mCommand;
        /// <summary>
        /// 进度条对话框
        /// </summary>
        CustomProgressBarHelper mDialog;
        /// <summary>
        /// 报告进度的延时，单位（ms），只有大于零才生效。
        /// </summary>
        public int mReportDelay;
        /// <summary>
        /// 报告进度的延时定时器。
        /// </summary>
        Timer mReportTimer;
        /// <summary>
        /// 是否已经显示过对话框。
        /// </summary>
        bool? mIsShowed;
        /// <summary>
        /// 对话框显示的延时，单位（ms）
        /// </summary>
        public int mShowDelay;
        /// <summary>
        /// Latest reported progress; the mLast pair holds what was last written to the dialog.
        /// </summary>
        double mCurrentValue;
        double mLastCurrentValue;
        double mMaxValue;
        double mLastMaxValue;

        #region 构造函数

        public TaskProgressBar(TaskCommand aCommand, double aCurrentValue = 0, double aMaxValue = 1)
        {
            // mLockObject serialises showing, hiding, closing and cancelling; timer creation locks
            // on the instance itself instead.
            mLockObject = MyTools.NewGuid();
            mReportDelay = EditorConfig.ProgressBarReportDelay;
            mShowDelay = EditorConfig.ProgressBarShowDelay;
            // -1 means nothing has been written yet, so the first timer tick sees a difference; in
            // indeterminate mode these stay -1.
            mLastCurrentValue = -1;
            mLastMaxValue = -1;
            // This overload shows the cancel button, hides the switch button and uses a
            // determinate bar.
            IntitialProgressbar(aCommand, true, false, false, aCurrentValue, aMaxValue);
        }

        public TaskProgressBar(TaskCommand aCommand, bool aShowCancel, bool aShowSwitch, double aCurrentValue = 0, double aMaxValue = 1)
        {
            mLockObject = MyTools.NewGuid();
            mReportDelay = EditorConfig.ProgressBarReportDelay;
            mShowDelay = EditorConfig.ProgressBarShowDelay;
            mLastCurrentValue = -1;
            mLastMaxValue = -1;
            IntitialProgressbar(aCommand, aShowCancel, aShowSwitch, false, aCurrentValue, aMaxValue);
        }

        public TaskProgressBar(TaskCommand aCommand, bool aShowCancel, bool aShowSwitch, bool aIsIndeterminate)
        {
            mLockObject = MyTools.NewGuid();
            mReportDelay = EditorConfig.ProgressBarReportDelay;
            mShowDelay = EditorConfig.ProgressBarShowDelay;
            mLastCurrentValue = -1;
            mLastMaxValue = -1;
            // Indeterminate mode skips value seeding, so 0 and 1 are not written to the dialog
            // here.
            IntitialProgressbar(aCommand, aShowCancel, aShowSwitch, aIsIndeterminate, 0, 1);
        }

        #endregion

        #region 事件函数

        private void OnCancelEvent(TaskCommand e)
        {
            // Cancelling only retitles the dialog with a fixed text; closing still waits for the
            // completion event.
            mDialog.SetTitle("我叫取消任务");
        }

        private void OnComplateEvent(TaskCommand e, bool? isOK, string msg, object retValue)
        {
            CloseWindow();
        }

        private void OnHiddenEvent(TaskCommand e)
        {
            HiddenDialog();
        }

        private void OnReportMessageEvent(TaskCommand e, object param)
        {
            InnerShowDialog(param);
        }

        private void OnReportValueEvent(TaskCommand e, double currrentValue, double maxValue, object param)
        {
            // The values are stored first so the timer or CloseWindow can pick up the newest pair.
            mCurrentValue = currrentValue;
            mMaxValue = maxValue;
            // With no delay every report is written at once.
            if (mReportDelay == 0)
            {
                ResetPregress();
                return;
            }
            if (mReportTimer == null)
            {
                lock (this)
                {
                    if (mReportTimer == null)
                    {
                        // Due time 0 with an infinite period fires once right away; OnReportTimer
                        // rearms it, so one timer serves the whole task. The second null check
                        // inside the lock stops two concurrent first reports from each creating
                        // one.
                        mReportTimer = new Timer(OnReportTimer, null, 0, System.Threading.Timeout.Infinite);
                    }
                }
            }
        }

        private void OnReportTimer(object e)
        {
            try
            {
                // Only changed values are written: reports of 0.4/1 and then 0.4/1 again between
                // ticks produce one write.
                if (mCurrentValue != mLastCurrentValue || mMaxValue != mLastMaxValue)
                {
                    ResetPregress();
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
            finally
            {
                // Rearming in finally keeps ticking after an exception, and stops once the command
                // is cancelled or complete.
                if (!mCommand.IsCancel && !mCommand.IsComplate && mReportTimer != null)
                    mReportTimer.Change(mReportDelay, System.Threading.Timeout.Infinite);
            }
        }

        private void OnShowEvent(TaskCommand e)
        {
            // DoShowDialog ignores repeat calls, so this can race with ShowDialog without showing
            // the dialog twice.
            System.Threading.ThreadPool.QueueUserWorkItem(DoShowDialog);
        }


        #endregion

        public void ShowDialog(params object[] Params)
        {
            try
            {
                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback((o) =>
                {
                    try
                    {
                        if (mCommand != null)
                        {
                            // A fresh command is started with Params; one already running
                            // re-reports its current values so the dialog picks them up.
                            if (!mCommand.IsExcute)
                            {
                                mCommand.AsynExcute(Params);
                            }
                            else
                            {
                                mCommand.ReportValue(mCommand.CurrrentValue, mCommand.MaxValue, null);
                            }
                        }
                        if (mShowDelay == 0)
                        {
                            //如果任务还没有完成，则显示进度条。
                            if (mCommand.IsCancel || mCommand.IsComplate) { return; }
                            DoShowDialog(null);
                        }
                        else
                        {
                            // Each pass sleeps at least 1 ms, so mShowDelay 500 waits roughly 500
                            // ms or more; checking every pass means a task finishing sooner never
                            // shows the dialog.
                            for (int i = 0; i < mShowDelay; i++)
                            {
                                if (mCommand.IsCancel || mCommand.IsComplate) { return; }
                                Thread.Sleep(1);
                                DoEventHelper.DoEventPro();
                            }
                            if (mCommand.IsCancel || mCommand.IsComplate) { return; }
                            DoShowDialog(null);
                        }
                    }
                    catch (Exception ex)
                    {
                        MyLog.Log.Print.Error(ex);
                    }
                }));
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        #region 初始化

        private void IntitialProgressbar(TaskCommand aCommand, bool aShowCancel, bool aShowSwitch, bool aIsIndeterminate, double aCurrentValue = 0, double aMaxValue = 1)
        {
            try
            {
                // The dialog's buttons are wired before the command's events are subscribed. An
                // exception is only logged, leaving the object partly set up.
                mDialog = new CustomProgressBarHelper(aIsIndeterminate, aShowSwitch, aShowCancel);
                mDialog.SetTitle(aCommand.TaskName);
                mDialog.ClickCancel = OnClickCancel;
                mDialog.ClickClose = OnClickClose;
                mDialog.ClickSwitch = OnClickSwitch;
                if (!aIsIndeterminate)
                {
                    mCurrentValue = aCurrentValue;
                    mMaxValue = aMaxValue;
                    mDialog.SetValue(aCurrentValue, aMaxValue);
                    // Matching the last-written pair to the seeded values stops the first timer
                    // tick from rewriting them.
                    mLastCurrentValue = aCurrentValue;
                    mLastMaxValue = aMaxValue;
                }
                mCommand = aCommand;
                mCommand.CancelEvent += OnCancelEvent;
                mCommand.CompleteEvent += OnComplateEvent;
                mCommand.HiddenEvent += OnHiddenEvent;
                mCommand.ShowEvent += OnShowEvent;
                mCommand.ReportMessageEvent += OnReportMessageEvent;
                mCommand.ReportValueEvent += OnReportValueEvent;
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        #endregion

        #region 内部函数

        private void OnClickCancel()
        {
            try
            {
                Cancel();
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// Closing the dialog is treated like cancelling and asks the same question.
        /// </summary>
        private void OnClickClose()
        {
            try
            {
                Cancel();
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        private void OnClickSwitch()
        {

        }

        private void CloseWindow()
        {
            try
            {
                lock (mLockObject)
                {
                    // With buffering on, the last report may not have reached the dialog yet, so
                    // it is written before closing; with no delay every report was already
                    // written.
                    if (mReportDelay != 0)
                    {
                        if (mCurrentValue != mLastCurrentValue || mMaxValue != mLastMaxValue)
                        {
                            mDialog.SetValue(mCurrentValue, mMaxValue);
                        }
                    }
                    // All six handlers are removed, so later command events no longer reach this
                    // instance.
                    mCommand.CancelEvent -= OnCancelEvent;
                    mCommand.CompleteEvent -= OnComplateEvent;
                    mCommand.HiddenEvent -= OnHiddenEvent;
                    mCommand.ReportMessageEvent -= OnReportMessageEvent;
                    mCommand.ReportValueEvent -= OnReportValueEvent;
                    mCommand.ShowEvent -= OnShowEvent;
                    mIsShowed = false;
                    mDialog.Close();
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        private void Cancel()
        {
            try
            {
                lock (mLockObject)
                {
                    // The confirmation dialog is shown while the lock is held, so show, hide and
                    // close calls wait until it is answered.
                    if (!mCommand.IsCancel && !mCommand.IsComplate)
                    {
                        if (MessageDialog.Show("是否需要取消？", "提示", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                        {
                            mCommand.Cancel();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        private void HiddenDialog()
        {
            try
            {
                lock (mLockObject)
                {
                    // Set to false, not null: value and message updates still reach the hidden
                    // dialog, and DoShowDialog can show it again since it returns only on true.
                    mIsShowed = false;
                    mDialog.Hide();
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        private void InnerShowDialog(object message)
        {
            try
            {
                if (!mCommand.IsCancel && !mCommand.IsComplate)
                {
                    // Messages arriving before the first show are dropped, as are null messages.
                    if (mIsShowed != null && message != null)
                    {
                        mDialog.SetContent(message.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        private void ResetPregress()
        {
            try
            {
                if (!mCommand.IsCancel && !mCommand.IsComplate)
                {
                    // mIsShowed is null only before the first show, so values reported earlier are
                    // not written here; the next report or the close flush writes them.
                    if (mIsShowed != null)
                    {
                        mDialog.SetValue(mCurrentValue, mMaxValue);
                        mLastCurrentValue = mCurrentValue;
                        mLastMaxValue = mMaxValue;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        private void DoShowDialog(object o)
        {
            try
            {
                lock (mLockObject)
                {
                    if (mCommand.IsCancel || mCommand.IsComplate) { return; }
                    // The check and set of mIsShowed under the lock allow one BeginShowDialog per
                    // show, even when ShowDialog and the show event race.
                    if (mIsShowed == true) { return; }
                    mIsShowed = true;
                    mDialog.BeginShowDialog();
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        #endregion
    }
}
