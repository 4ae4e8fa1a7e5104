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
	public class AccGuideWindow : ProWindow, IComponentConnector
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
		public void InitializeComponent()
		{
			if (!this._contentLoaded)
			{
				this._contentLoaded = true;
				Uri resourceLocator = new Uri("Client;component/windows/guide/accguidewindow.xaml", UriKind.Relative);
				Application.LoadComponent(this, resourceLocator);
			}
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[DebuggerNonUserCode]
		internal Delegate _CreateDelegate(Type delegateType, string handler)
		{
			return Delegate.CreateDelegate(delegateType, this, handler);
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerNonUserCode]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.Label_Separator = (System.Windows.Controls.Label)target;
				return;
			case 2:
				this.Button_Submit = (System.Windows.Controls.Button)target;
				return;
			case 3:
				this.Button_Cancel = (System.Windows.Controls.Button)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}

		internal System.Windows.Controls.Label Label_Separator;

		internal System.Windows.Controls.Button Button_Submit;

		internal System.Windows.Controls.Button Button_Cancel;

		private bool _contentLoaded;
	}
}
