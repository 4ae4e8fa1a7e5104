/*
 * Shows modal message windows through static Show overloads. Each overload builds a new
 * MessageWindow, sets its text, title and button set, picks an owner and start position, then
 * blocks on ShowDialog and returns the window's Result. Overloads without a caption use a fixed
 * title, and overloads without a button argument show OK only. The owner is the given window if it
 * is loaded, else the application's main window if it is loaded; with neither, the dialog has no
 * owner and centres on screen. The timed overload also schedules an automatic close on a
 * thread-pool thread before the dialog opens.
 */
using System;
using System.Threading;
using System.Windows;

namespace Privonex.ExtensionKeyword.Client.ExControls.Alert
{
    public class MessageDialog
    {
        /// <summary>
        /// Holds the window from the most recent Show call; every overload assigns it first and
        /// reads Result from it after ShowDialog returns.
        /// </summary>
        static MessageWindow win;

        public static MessageBoxResult Show(string messageBoxText)
        {

            win = new MessageWindow();
            win.Desc = messageBoxText;
            win.Title = "提示";
            win.ButtonType = MessageBoxButton.OK;

            // Only a loaded main window is used as owner, because WPF refuses a window that has
            // not been shown as an owner; otherwise the dialog centres on screen.
            if (System.Windows.Application.Current.MainWindow != null && System.Windows.Application.Current.MainWindow.IsLoaded)
            {
                win.Owner = System.Windows.Application.Current.MainWindow;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
            // ShowDialog blocks until the window closes, so Result is read only after the user or
            // a timer has closed it.
            win.ShowDialog();
            return win.Result;

        }

        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            win = new MessageWindow();
            win.Desc = messageBoxText;
            win.Title = caption;
            win.ButtonType = MessageBoxButton.OK;

            if (System.Windows.Application.Current.MainWindow != null && System.Windows.Application.Current.MainWindow.IsLoaded)
            {
                win.Owner = System.Windows.Application.Current.MainWindow;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            win.ShowDialog();
            return win.Result;
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            win = new MessageWindow();
            win.Desc = messageBoxText;
            win.Title = caption;
            win.ButtonType = button;

            if (System.Windows.Application.Current.MainWindow != null && System.Windows.Application.Current.MainWindow.IsLoaded)
            {
                win.Owner = System.Windows.Application.Current.MainWindow;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
            win.ShowDialog();
            return win.Result;
        }

        public static MessageBoxResult Show(Window owner, string messageBoxText)
        {
            win = new MessageWindow();
            win.Desc = messageBoxText;
            win.Title = "提示";
            win.ButtonType = MessageBoxButton.OK;
            // An explicit owner wins only when it is loaded. For example, a null owner with a
            // loaded main window centres the dialog over the main window.
            if (owner != null && owner.IsLoaded)
            {
                win.Owner = owner;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else if (System.Windows.Application.Current.MainWindow != null && System.Windows.Application.Current.MainWindow.IsLoaded)
            {
                win.Owner = System.Windows.Application.Current.MainWindow;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            win.ShowDialog();
            return win.Result;

        }

        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption)
        {
            win = new MessageWindow();
            win.Desc = messageBoxText;
            win.Title = caption;
            win.ButtonType = MessageBoxButton.OK;
            if (owner != null && owner.IsLoaded)
            {
                win.Owner = owner;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else if (System.Windows.Application.Current.MainWindow != null && System.Windows.Application.Current.MainWindow.IsLoaded)
            {
                win.Owner = System.Windows.Application.Current.MainWindow;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            win.ShowDialog();
            return win.Result;
        }

        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button)
        {
            win = new MessageWindow();
            win.Desc = messageBoxText;
            win.Title = caption;
            win.ButtonType = button;
            if (owner != null && owner.IsLoaded)
            {
                win.Owner = owner;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else if (System.Windows.Application.Current.MainWindow != null && System.Windows.Application.Current.MainWindow.IsLoaded)
            {
                win.Owner = System.Windows.Application.Current.MainWindow;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
            win.ShowDialog();
            return win.Result;
        }

        /// <summary>
        /// Shows a one-button dialog that closes itself after msec milliseconds. For example, 3000
        /// closes it about three seconds after it is scheduled, unless the user closes it first.
        /// </summary>
        public static MessageBoxResult Show(string messageBoxText, int msec)
        {
            win = new MessageWindow();
            win.Desc = messageBoxText;
            win.Title = "提示";
            win.ButtonType = MessageBoxButton.OK;
            if (System.Windows.Application.Current.MainWindow != null && System.Windows.Application.Current.MainWindow.IsLoaded)
            {
                win.Owner = System.Windows.Application.Current.MainWindow;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
            // The close is scheduled before ShowDialog because ShowDialog blocks; scheduled after
            // it, the timer would start only once the window had already closed.
            CloseMsgWindow(win, msec);
            win.ShowDialog();
            return win.Result;
        }

        /// <summary>
        /// The win parameter hides the static field, so the lambda captures the window passed in. A
        /// later Show that replaces the field does not change which window this timer closes.
        /// </summary>
        public static void CloseMsgWindow(MessageWindow win, int msec)
        {
            // The sleep runs on a pool thread so the UI stays responsive. Close is sent through
            // the window's Dispatcher because a WPF window must be closed on the thread that owns
            // it.
            ThreadPool.QueueUserWorkItem(delegate (object obj) { Thread.Sleep(msec); win.Dispatcher.BeginInvoke(new Action(() => win.Close())); });
        }
    }
}
