/*
 * Login menu panel whose update button starts an update check and whose second button opens an
 * online contact through a helper.
 */
using Privonex.Compete.Client.Manager;
using Privonex.Compete.Manager;
using Privonex.Login.Interface;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Compete.Client.ProSystem
{
	/// <summary>
	/// LoginMenu.xaml 的交互逻辑
	/// </summary>
	public partial class LoginMenu : UserControl, IMenu
	{
		public event MenuSettingChangedEventHandler SettingChanged;

		public LoginMenu()
		{
			InitializeComponent();
			Button_Update.Click += OnUpdateClick;
			Button_Online.Click += OnOnlineClick;
		}

		private void OnOnlineClick(object sender, RoutedEventArgs e)
		{
			OpenFileHelper.OpenOfficerQQ();
		}

		private void OnUpdateClick(object sender, RoutedEventArgs e)
		{
			UpdateManager.CheckUpdate();
		}

		/// <summary>
		/// Returns this same instance as the menu's content.
		/// </summary>
		public UserControl GetContent()
		{
			return this;
		}
	}
}
