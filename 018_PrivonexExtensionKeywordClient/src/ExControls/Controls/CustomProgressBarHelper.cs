/*
 * Wraps a modal progress window: it builds the window, keeps a small state machine for showing,
 * hiding and closing it, and forwards progress values, title and message text to it. Init is
 * called by both constructors. It sets up the bar, the button visibility and the event handlers.
 * ShowDialog and BeginShowDialog open the window only from the none or hidden state. Close is the
 * only path that lets the window really close, because the Closing handler cancels every close
 * until mCanClose is set. All state changes are made under mLock.
 */
using Privonex.ExtensionKeyword.Client.Common;
using static Privonex.ExtensionKeyword.Common.MyLog;
using MyLog = Privonex.ExtensionKeyword.Common.MyLog;
using Pro.Common;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;

namespace Privonex.ExtensionKeyword.Client.ExControls.Controls
{
    public class CustomProgressBarHelper
    {
        /// <summary>
        /// The progress window itself, created in Init; callers reach its controls only through the
        /// Set methods below.
        /// </summary>
        public CustomProgressBar mControl;
        /// <summary>
        /// Raised when the Cancel button is clicked; null means the click does nothing.
        /// </summary>
        public System.Action ClickCancel;
        public System.Action ClickSwitch;
        public System.Action ClickClose;

        /// <summary>
        /// Serves only as the lock target that guards mStatus and mCanClose in the show, hide and
        /// close methods.
        /// </summary>
        object mLock = Pro.Common.MyTools.NewGuid();

        /// <summary>
        /// mCurrent and mMax are written by the SetValue overloads and read by Init; mMax starts at
        /// 1 so that a fresh bar has a maximum other than zero.
        /// </summary>
        double mCurrent = 0;
        bool mIsIndeterminate = false;

        double mMax = 1;
        bool mShowCancel = false;

        bool mShowSwitch = false;
        /// <summary>
        /// Set only by Close, and never reset; while it is false, any attempt to close the window,
        /// for example with the title-bar button, is cancelled.
        /// </summary>
        bool mCanClose = false;


        /// <summary>
        /// Lifecycle of the window: none before the first show, showing once a show has been
        /// requested, hidden after Hide, and closed after Close, which neither show method leaves
        /// again.
        /// </summary>
        enum DialogStatus
        {
            none,
            closed,
            hidden,
            showing
        }
        DialogStatus mStatus = DialogStatus.none;

        public CustomProgressBarHelper(bool aIsIndeterminate,bool aShowSwitch,bool aShowCancel)
        {
            try
            {
                mIsIndeterminate = aIsIndeterminate;
                mShowSwitch = aShowSwitch;
                mShowCancel = aShowCancel;
                mCurrent = 0;
                mMax = 1;
                mCanClose = false;
                mStatus = DialogStatus.none;
                Init();
            }
            catch(Exception e)
            {
                MyLog.Log.Print.Error(MyLang.Get("ProgressBarHelper.Error.0"),e);
            }
        }
        /// <summary>
        /// Default setup: a determinate bar, the Cancel button shown and the Switch button
        /// collapsed.
        /// </summary>
        public CustomProgressBarHelper()
        {
            try
            {
                mIsIndeterminate = false;
                mShowSwitch = false;
                mShowCancel = true;
                mCurrent = 0;
                mMax = 1;
                mCanClose = false;
                mStatus = DialogStatus.none;
                Init();
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(MyLang.Get("ProgressBarHelper.Error.0"), e);
            }
        }

        /// <summary>
        /// Creates the window and configures it through InvokeHelper.InvokeOnCheck, centring it on
        /// the application's main window and attaching the button and Closing handlers. A failure
        /// is logged, not rethrown, so mControl may be left without its handlers.
        /// </summary>
        void Init()
        {
            try
            {
                mControl = new CustomProgressBar();
                InvokeHelper.InvokeOnCheck(mControl, () => {
                    mControl.Owner = Application.Current.MainWindow;
                    mControl.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    mControl.progressBar_Center.IsIndeterminate = mIsIndeterminate;
                    mControl.progressBar_Center.Value = mCurrent;
                    mControl.progressBar_Center.Maximum = mMax;
                    mControl.label_Title.Content = "";
                    mControl.label_Content.Content = "";
                    if(mShowCancel)
                    {
                        mControl.button_Cancel.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        mControl.button_Cancel.Visibility = Visibility.Collapsed;
                    }

                    if (mShowSwitch)
                    {
                        mControl.button_Switch.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        mControl.button_Switch.Visibility = Visibility.Collapsed;
                    }
                    mControl.button_Cancel.Click += Button_Cancel_Click;
                    mControl.button_Switch.Click += Button_Switch_Click;
                    mControl.Closing += MControl_Closing;
                });
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(MyLang.Get("ProgressBarHelper.Error.1"), e);
            }

        }

       

        /// <summary>
        /// Turns a user close into a ClickClose notification: the close is cancelled and the owner
        /// decides what to do, normally by calling Close.
        /// </summary>
        private void MControl_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (!mCanClose)
                {
                    e.Cancel = true;
                    if (ClickClose != null)
                    {
                        ClickClose();
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        private void Button_Switch_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (ClickSwitch != null)
                {
                    ClickSwitch();
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        private void Button_Cancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (ClickCancel != null)
                {
                    ClickCancel();
                }
            }
            catch(Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// Returns without waiting for the dialog. The modal ShowDialog call is queued on the
        /// thread pool and passed to InvokeHelper.InvokeOnCheck. Inside that callback the status is
        /// checked again, so a Hide or Close that runs before the queued work leaves the window
        /// unopened.
        /// </summary>
        public void ShowDialog()
        {
            bool lshow = false;

            lock (mLock)
            {
                // A repeat call while showing, or any call after Close, changes nothing.
                if (mStatus == DialogStatus.none || mStatus == DialogStatus.hidden)
                {
                    lshow = true;
                }

                if (lshow)
                {
                    mStatus = DialogStatus.showing;
                    ThreadPool.QueueUserWorkItem((o) =>
                    {
                        try
                        {
                            InvokeHelper.InvokeOnCheck(mControl, () =>
                            {
                                if (mStatus == DialogStatus.showing)
                                {
                                    mControl.ShowDialog();
                                }
                            });
                        }
                        catch (Exception e)
                        {
                            MyLog.Log.Print.Error(MyLang.Get("ProgressBarHelper.Error.3"), e);
                        }
                    });

                }
            }
        }
        /// <summary>
        /// Like ShowDialog, but it queues the modal call on the window's own dispatcher and does
        /// not check the status again before opening it.
        /// </summary>
        public void BeginShowDialog()
        {
            try
            {
                lock (mLock)
                {
                    bool lshow = false;
                    if (mStatus == DialogStatus.none || mStatus == DialogStatus.hidden)
                    {
                        lshow = true;
                    }

                    if (lshow)
                    {
                        mStatus = DialogStatus.showing;
                        mControl.Dispatcher.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                mControl.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                MyLog.Log.Print.Error(MyLang.Get("ProgressBarHelper.Error.2"), ex);
                            }
                        }), Array.Empty<object>());

                    }
                }
            }
            catch (Exception e)
            {
                MyLog.Log.Print.Error(MyLang.Get("ProgressBarHelper.Error.2"), e);
            }
        }

        /// <summary>
        /// mCanClose is set before the window closes, so MControl_Closing lets this close through
        /// instead of cancelling it.
        /// </summary>
        public void Close()
        {
            lock (mLock)
            {
                mCanClose = true;
                // A window that was never shown is not closed; its status is still marked closed,
                // so later show calls are ignored.
                if (mStatus == DialogStatus.showing || mStatus == DialogStatus.hidden)
                {
                    InvokeHelper.InvokeOnCheck(mControl, () => {
                        mControl.Close();
                    });
                }

                mStatus = DialogStatus.closed;

            }
        }

        /// <summary>
        /// The window is hidden only when it is showing, but the status becomes hidden in every
        /// case, which lets a later ShowDialog or BeginShowDialog proceed.
        /// </summary>
        public void Hide()
        {
            lock (mLock)
            {
                if (mStatus == DialogStatus.showing)
                {
                    InvokeHelper.InvokeOnCheck(mControl, () => { mControl.Hide(); });
                }
                mStatus = DialogStatus.hidden;
            }


        }


        /// <summary>
        /// Updates only the message label; the bar and the title stay as they were.
        /// </summary>
        public void SetContent(string aContent)
        {
            InvokeHelper.InvokeOnCheck(mControl,()=> {
                mControl.label_Content.Content = aContent;
            });
        }
        /// <summary>
        /// Writes the same text to both the window caption and the title label inside the window.
        /// </summary>
        public void SetTitle(string aTitle)
        {
            InvokeHelper.InvokeOnCheck(mControl, () => {
                mControl.Title = aTitle;
                mControl.label_Title.Content = aTitle;
            });
        }

        /// <summary>
        /// Updates the value, the maximum and the message together. For example, SetValue(3, 10,
        /// "3/10") shows the bar 30% full under the default 0 minimum.
        /// </summary>
        public void SetValue(double aCurrent, double aMax, string aContent)
        {
            mCurrent = aCurrent;
            mMax = aMax;
            InvokeHelper.InvokeOnCheck(mControl, () => {
                mControl.progressBar_Center.Value = aCurrent;
                mControl.progressBar_Center.Maximum = aMax;
                mControl.label_Content.Content = aContent;
            });
        }

        /// <summary>
        /// Keeps the current maximum, so with the initial maximum of 1 a value of 0.5 shows half
        /// full.
        /// </summary>
        public void SetValue(double aCurrent)
        {
            mCurrent = aCurrent;
            InvokeHelper.InvokeOnCheck(mControl, () => {
                mControl.progressBar_Center.Value = aCurrent;
            });
        }
        /// <summary>
        /// Sets the maximum with the value in one call; for example, (25, 100) shows a quarter-full
        /// bar.
        /// </summary>
        public void SetValue(double aCurrent, double aMax)
        {
            mCurrent = aCurrent;
            mMax = aMax;
            InvokeHelper.InvokeOnCheck(mControl, () => {
                mControl.progressBar_Center.Value = aCurrent;
                mControl.progressBar_Center.Maximum = aMax;
            });
        }



    }
}
