using Jw.Common;
using Jw.Control;
using Privonex.ClientShell.V2.Shell.Manager;
using Privonex.ExtensionKeyword.Common;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace Privonex.ExtensionKeyword.Client
{
	public partial class App : Application
	{
		private Mutex _instanceMutex;

		private bool _contentLoaded;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public App()
		{
			DispatcherUnhandledException += OnDispatcherUnhandledException;
			AppDomain.CurrentDomain.UnhandledException += OnDomainUnhandledException;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnStartup(StartupEventArgs e)
		{
			try
			{
				base.OnStartup(e);

				Jw.Control.Config.WindowsMode = EWindowMode.UI;
				AppGlobal.EProductStartType = EProduct.ExtensionkeyWordClient;
				AppGlobal.ProgramVersion = Assembly.GetExecutingAssembly().GetName().Version;
				Privonex.MainSDK.V2.SdkInitialize.Initialize(EProduct.ExtensionkeyWordClient, AppGlobal.ProgramVersion.ToString());
				Application.Current.Dispatcher.Invoke(CreateInstanceMutex);
				if (e.Args != null && e.Args.Length != 0)
				{
					AppGlobal.UserPlatformKey = e.Args[0];
					AppGlobal.EProductStartType = EProduct.Keyword_pc;
				}
				if (!string.IsNullOrEmpty(AppGlobal.UserPlatformKey) && AppGlobal.UserPlatformKey.ToLower().IndexOf(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(4250)) == 0)
				{
					Jw.Control.Config.WindowsMode = EWindowMode.Fullscreen;
					AppGlobal.EProductStartType = EProduct.ExtensionKeywordClient_Bowens;
					if (!ClientSecurity.CheckExceptionSearch())
					{
						Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(4280));
						ShellExitManager.ToExit(ExitCode.AlreadyUled, "");
					}
					return;
				}
				string text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(4338));
				Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(text);
				if (File.Exists(text))
				{
					Jw.Control.Config.WindowsMode = EWindowMode.Fullscreen;
					string arguments = eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(4408) + 183;
					Process.Start(new ProcessStartInfo(text, arguments));
					ShellExitManager.ToExit(ExitCode.UserExit, "");
				}
				else if (AppGlobal.EProductStartType == EProduct.Default && ManagerFile.SelfStartupFlag)
				{
					AppGlobal.EProductStartType = EProduct.ExtensionkeyWordClient;
				}
				Privonex.ExtensionKeyword.Client.Shell.IpcStartup.Init();
			}
			catch (Exception ex)
			{
				Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(4426), ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnExit(ExitEventArgs e)
		{
			try
			{
				base.OnExit(e);
				Application.Current.Dispatcher.Invoke(ReleaseInstanceMutex);
			}
			catch (Exception ex)
			{
				HandleException(new Exception(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(4448), ex));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDomainUnhandledException(object sender, UnhandledExceptionEventArgs args)
		{
			try
			{
				if (args.ExceptionObject is Exception)
				{
					HandleException((Exception)args.ExceptionObject);
				}
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs args)
		{
			try
			{
				HandleException(args.Exception);
				args.Handled = true;
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleException(Exception exception)
		{
			Privonex.ExtensionKeyword.Client.Common.ExLog.Client.Print.Error("Unhandled exception", exception);
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[DebuggerNonUserCode]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitializeComponent()
		{
			if (!_contentLoaded)
			{
				_contentLoaded = true;
				StartupUri = new Uri(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(4476), UriKind.Relative);
				Uri resourceLocater = new Uri(eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(4510), UriKind.Relative);
				Application.LoadComponent(this, resourceLocater);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[STAThread]
		public static void Main()
		{
			App app = new App();
			app.InitializeComponent();
			app.Run();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreateInstanceMutex()
		{
			bool flag;
			_instanceMutex = new Mutex(true, eKIEr97io11Mib4P3G.HiSdPBCPPk2tSeI8ra.AQ8OUF5ZVT(4612), out flag);
			if (!flag)
			{
				_instanceMutex.Close();
				_instanceMutex = null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReleaseInstanceMutex()
		{
			if (_instanceMutex != null)
			{
				_instanceMutex.ReleaseMutex();
			}
		}
	}
}
