using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Markup;
using Privonex.MainSDK;
using Privonex.Platform.Client.CustomControls.TransitioningControl;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Logging;
using Privonex.Platform.Client.Windows.Guide.Pages;
using Jw.Common;

namespace Privonex.Platform.Client.Windows.Guide
{
	public partial class AppGuideWindow : ProWindow, IComponentConnector
	{
		private bool IsCompleted { get; set; }

		private bool IsRecommend { get; set; }

		public bool ReturnResult
		{
			get
			{
				return this._returnResult;
			}

			set
			{
				this._returnResult = value;
			}
		}

		private SelectPlatform SelectPlatformPage { get; set; }

		private SelectProduct SelectProductPage { get; set; }

		public AppGuideWindow(bool aIsRecommend, List<EPlatform> aPlatform = null)
		{
			this.InitializeComponent();
			this.InitEvent(aIsRecommend, aPlatform);
		}

		private void InitEvent(bool isRecommend, List<EPlatform> platforms)
		{
			try
			{
				this.IsRecommend = isRecommend;
				if (this.IsRecommend)
				{
					this.SelectPlatformPage = new SelectPlatform();
					this.MyTransitioningContent.Content = this.SelectPlatformPage;
				}
				else
				{
					this.SelectProductPage = new SelectProduct(this.IsRecommend, platforms);
					this.MyTransitioningContent.Content = this.SelectProductPage;
				}
				base.Closing += this.AppGuideWindow_Closing;
			}
			catch (Exception exception)
			{
				ClientLog.Logger.Print.Error(LogMessage.Msg1, exception);
			}
		}

		private void AppGuideWindow_Closing(object sender, CancelEventArgs e)
		{
			try
			{
				if (!this.IsCompleted)
				{
					if (MessageBoxHelper.Show("确定不启动程序吗？", "提示", MessageBoxButton.YesNo, false) != MessageBoxResult.Yes)
					{
						e.Cancel = true;
					}
				}
			}
			catch (Exception exception)
			{
				ClientLog.Logger.Print.Error(LogMessage.Msg28, exception);
			}
		}

		internal void ShowSelectProduct(List<EPlatform> platforms)
		{
			try
			{
				this.SelectProductPage = new SelectProduct(this.IsRecommend, platforms);
				this.MyTransitioningContent.Content = this.SelectProductPage;
			}
			catch (Exception exception)
			{
				ClientLog.Logger.Print.Error(LogMessage.Msg5, exception);
			}
		}

		internal void CompleteGuide()
		{
			try
			{
				this.ReturnResult = true;
				this.IsCompleted = true;
				base.Close();
			}
			catch (Exception exception)
			{
				ClientLog.Logger.Print.Error(LogMessage.Msg6, exception);
			}
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[DebuggerNonUserCode]
		internal Delegate _CreateDelegate(Type delegateType, string handler)
		{
			return Delegate.CreateDelegate(delegateType, this, handler);
		}

		private bool _returnResult;
	}
}
