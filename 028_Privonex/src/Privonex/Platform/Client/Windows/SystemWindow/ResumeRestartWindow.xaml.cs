/*
 * Confirmation dialog: submit closes it and, when
 * RuntimeManager.ValidateRunningConfigSetState(false) returns true, calls
 * PageRulesManager.ReSetRunningState; cancel only closes it. Exceptions from wiring or submit are
 * logged, not rethrown.
 */
using Logging;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager;
using ResourceStrings;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
	// Privonex.Platform.Client.Windows.SystemWindow.ResumeRestartWindow
	public partial class ResumeRestartWindow : ProWindow
	{
		// 构造函数
		public ResumeRestartWindow()
		{
			this.InitializeComponent();
			// Must follow InitializeComponent, since the named button fields are only set once the
			// markup has loaded.
			this.InitEvent();
		}

		// 初始化按钮事件
		private void InitEvent()
		{
			try
			{
				this.Button_Submit.Click += new RoutedEventHandler(this.Button_Submit_Click);
				this.Button_Cancel.Click += new RoutedEventHandler(this.Button_Cancel_Click);
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GetString(682), ex);
			}
		}

		// 按钮取消事件
		private void Button_Cancel_Click(object sender, RoutedEventArgs e)
		{
			base.Close();
		}

		// 按钮确认事件
		private void Button_Submit_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// The dialog closes before the check, so it is already gone if the check or reset
				// throws; such exceptions are only logged.
				base.Close();
				bool flag = RuntimeManager.ValidateRunningConfigSetState(false);
				if (flag)
				{
					PageRulesManager.ReSetRunningState();
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GetString(4146), ex);
			}
		}
	}
}
