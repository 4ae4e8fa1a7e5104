using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Markup;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Logging;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Windows.AddAccount;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Page;

namespace Privonex.Platform.Client.Windows.Guide
{
	public partial class AccGuideWindow : ProWindow, IComponentConnector
	{
		public AccGuideWindow()
		{
			this.InitializeComponent();
			this.InitEvent();
		}

		private void InitEvent()
		{
			try
			{
				this.Button_Submit.Click += this.ButtonSubmit_Click;
				this.Button_Cancel.Click += this.ButtonCancel_Click;
			}
			catch (Exception exception)
			{
				ClientLog.Logger.Print.Error(LogMessage.Msg1, exception);
			}
		}

		private void ButtonSubmit_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				MOpenInner model = new MOpenInner
				{
					InnerPage = EInnerPageType.AccountList
				};
				PageRulesManager.CreatePageByInner(model);
				InvokeHelper.BeginInvoke(ControlManager.MainWindow, delegate
				{
					new AddAccountWindow
					{
						Owner = ControlManager.MainWindow,
						WindowStartupLocation = WindowStartupLocation.CenterOwner
					}.ShowDialog();
				}, LogMessage.DebugMsg1972);
				base.Close();
			}
			catch (Exception exception)
			{
				ClientLog.Logger.Print.Error(LogMessage.Msg46, exception);
			}
		}

		private void ButtonCancel_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				base.Close();
			}
			catch (Exception exception)
			{
				ClientLog.Logger.Print.Error(LogMessage.Msg37, exception);
			}
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[DebuggerNonUserCode]
		internal Delegate _CreateDelegate(Type delegateType, string handler)
		{
			return Delegate.CreateDelegate(delegateType, this, handler);
		}
	}
}
