/*
 * Shows a popup progress window and marks the session's parent window as background while it is
 * open. The constructor sets that mark, closing clears it, and the cancel button ends the dialog
 * with a false result.
 */
using System;
using System.Windows;
using Pro.Common.ExAttachedProperty;
using ClientSession;
using Logging;
using Privonex.Compete.Client.ExControls.Windows;

namespace Privonex.Compete.Client.ExControls.ProgressBar
{
    /// <summary>
    /// CustomProgressBar.xaml 的交互逻辑
    /// </summary>
    public partial class CustomProgressBar : PopupWindow
    {
        public CustomProgressBar()
        {
            InitializeComponent();
            Button_Cancel.Click += CancelButton_Click;
            Closed += OnClosed;
            ExWindow.SetIsBackground(SessionManager.ParentWindow, true);
        }
        private void OnClosed(object sender, EventArgs e)
        {
            try
            {
                // Errors here are logged rather than rethrown, so a failed restore stays inside
                // the Closed handler.
                ExWindow.SetIsBackground(SessionManager.ParentWindow, false);
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
