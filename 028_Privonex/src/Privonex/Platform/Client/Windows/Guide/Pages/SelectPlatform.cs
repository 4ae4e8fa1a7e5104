using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Privonex.MainSDK;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Logging;
using Jw.Common;

namespace Privonex.Platform.Client.Windows.Guide.Pages
{
	public partial class SelectPlatform : UserControl, IComponentConnector
	{
		public SelectPlatform()
		{
			this.InitializeComponent();
			this.InitEvent();
		}

		private void InitEvent()
		{
			try
			{
				this.Button_Next.Click += this.ButtonNext_Click;
				this.Platform_Baidu.IsChecked = new bool?(true);
			}
			catch (Exception exception)
			{
				ClientLog.Logger.Print.Error(LogMessage.Msg1, exception);
			}
		}

		private void ButtonNext_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				List<EPlatform> plist = new List<EPlatform>();
				if (this.Platform_Baidu.IsChecked == true)
				{
					plist.Add(EPlatform.BaiduAlliance);
				}
				if (this.Platform_Velsalix.IsChecked == true)
				{
					plist.Add(EPlatform.Velsalix);
				}
				if (this.Platform_Dianjing.IsChecked == true)
				{
					plist.Add(EPlatform.Dianjing);
				}
				if (this.Platform_Sogou.IsChecked == true)
				{
					plist.Add(EPlatform.SogouAlliance);
				}
				if (plist == null || plist.Count == 0)
				{
					MessageBoxHelper.Show("请选择媒体平台", false);
				}
				else
				{
					AppGuideWindow currentWin = Window.GetWindow(this) as AppGuideWindow;
					if (currentWin != null)
					{
						currentWin.ShowSelectProduct(plist);
					}
				}
			}
			catch (Exception exception)
			{
				ClientLog.Logger.Print.Error(LogMessage.Msg24, exception);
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
