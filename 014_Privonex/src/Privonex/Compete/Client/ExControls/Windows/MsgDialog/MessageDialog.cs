/*
 * Offers static MessageBox-style Show overloads. Each builds a new MessageWindow, sets its text,
 * title and button set, picks an owner, shows it modally and returns the recorded button result.
 * The owner is chosen in a fixed order: a given owner if it is non-null and loaded, else the
 * application's main window if it is non-null and loaded, else no owner with the dialog centred on
 * screen. The msec overload starts a background timer through CloseMsgWindow before ShowDialog.
 * Because ShowDialog blocks until the window closes, the window then closes itself after the delay
 * unless a button closes it first.
 */
using System;
using System.Windows;
using System.Runtime.CompilerServices;

namespace Privonex.Compete.Client.ExControls.Windows.MsgDialog
{
    //消息框
    public class MessageDialog
    {
        /// <summary>
        /// Shared by every overload; each Show assigns its own new window here before showing it
        /// and reads Result from it once ShowDialog returns.
        /// </summary>
        static MessageWindow Msg;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MessageBoxResult Show(string messageBoxText)
        {
            Msg = new MessageWindow();
            Msg.Desc = messageBoxText;
            Msg.Title = "提示";
            Msg.ButtonType = MessageBoxButton.OK;
            if (Application.Current.MainWindow!=null&&Application.Current.MainWindow.IsLoaded)
            {
                Msg.Owner = Application.Current.MainWindow;
                Msg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
                Msg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // ShowDialog blocks until a button sets DialogResult or the window is closed some
            // other way; in the latter case Result keeps its default, MessageBoxResult.None.
            Msg.ShowDialog();
            return Msg.Result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            Msg = new MessageWindow();
            Msg.Desc = messageBoxText;
            Msg.Title = caption;
            Msg.ButtonType = MessageBoxButton.OK;
            if (Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
            {
                Msg.Owner = Application.Current.MainWindow;
                Msg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
                Msg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Msg.ShowDialog();
            return Msg.Result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            Msg = new MessageWindow();
            Msg.Desc = messageBoxText;
            Msg.Title = caption;
            Msg.ButtonType = button;
            if (Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
            {
                Msg.Owner = Application.Current.MainWindow;
                Msg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
                Msg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Msg.ShowDialog();
            return Msg.Result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MessageBoxResult Show(Window owner, string messageBoxText)
        {
            Msg = new MessageWindow();
            Msg.Desc = messageBoxText;
            Msg.Title = "提示";
            Msg.ButtonType = MessageBoxButton.OK;
            // An owner that is null or not yet loaded is passed over in favour of the main-window
            // rule below.
            if (owner!=null&&owner.IsLoaded)
            {
                Msg.Owner = owner;
                Msg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                if (Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
                {
                    Msg.Owner = Application.Current.MainWindow;
                    Msg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }
                else
                    Msg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
            Msg.ShowDialog();
            return Msg.Result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption)
        {
            Msg = new MessageWindow();
            Msg.Desc = messageBoxText;
            Msg.Title = caption;
            Msg.ButtonType = MessageBoxButton.OK;
            if (owner != null && owner.IsLoaded)
            {
                Msg.Owner = owner;
                Msg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                if (Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
                {
                    Msg.Owner = Application.Current.MainWindow;
                    Msg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }
                else
                    Msg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
            Msg.ShowDialog();
            return Msg.Result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button)
        {
            Msg = new MessageWindow();
            Msg.Desc = messageBoxText;
            Msg.Title = caption;
            Msg.ButtonType = button;
            if (owner != null && owner.IsLoaded)
            {
                Msg.Owner = owner;
                Msg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                if (Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
                {
                    Msg.Owner = Application.Current.MainWindow;
                    Msg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }
                else
                    Msg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
            Msg.ShowDialog();
            return Msg.Result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MessageBoxResult Show(string messageBoxText, int msec)
        {
            Msg = new MessageWindow();
            Msg.Desc = messageBoxText;
            Msg.Title = "提示";
            Msg.ButtonType = MessageBoxButton.OK;
            if (Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
            {
                Msg.Owner = Application.Current.MainWindow;
                Msg.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
                Msg.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // The timer must be queued before ShowDialog, since ShowDialog does not return until
            // the window has closed.
            CloseMsgWindow(Msg,msec);
            Msg.ShowDialog();
            return Msg.Result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CloseMsgWindow(MessageWindow win,int msec)
        {
            // Sleeps on a thread-pool thread so the UI thread stays free, then marshals Close back
            // to the window's dispatcher, because a window can only be closed on its own thread.
            // With msec = 3000, the dialog closes about three seconds after this call and
            // ShowDialog then returns.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(obj =>
            {
                System.Threading.Thread.Sleep(msec);
                win.Dispatcher.BeginInvoke(new Action(() => win.Close()));
            }));
        }
    }
}
