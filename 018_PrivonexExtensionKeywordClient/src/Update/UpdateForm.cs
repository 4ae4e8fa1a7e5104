using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.MainSDK.V2.MyModels.Soft;

namespace Privonex.ExtensionKeyword.Client.Update
{
    /// <summary>
    /// The update dialog UpdateManager shows: the server's version and notes, and "update now",
    /// which downloads the installer (config.uu) into the temp folder. On a finished download
    /// whose MD5 matches config.ufmd5 (when it is given) Install is true and SaveFileName names
    /// the file; the dialog then closes with true.
    /// A forced update cannot be closed before that.
    /// </summary>
    public class UpdateForm : Window
    {
        private readonly Soft_Config config;
        public bool IsUpdate { get; set; }
        public bool IsFoceUpdate { get; set; }
        public bool Install { get; private set; }
        public string SaveFileName = string.Empty;

        public StackPanel Panel_Tip_Warning = new StackPanel() { Visibility = Visibility.Collapsed };
        private readonly Label Label_Warning = new Label();
        private readonly ProgressBar Progress_Download = new ProgressBar() { Height = 16, Margin = new Thickness(10), Maximum = 100 };
        private readonly Button Button_Update = new Button() { Content = "立即更新", Width = 90, Margin = new Thickness(5) };

        public UpdateForm(Soft_Config config, string localVersion)
        {
            this.config = config;
            Title = "软件更新";
            Width = 420;
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            StackPanel root = new StackPanel();
            root.Children.Add(new Label() { Content = "当前版本：" + localVersion });
            if (config != null)
            {
                root.Children.Add(new Label() { Content = "最新版本：" + config.vc });
                root.Children.Add(new TextBlock() { Text = config.vm ?? "", TextWrapping = TextWrapping.Wrap, Margin = new Thickness(5) });
            }
            Panel_Tip_Warning.Children.Add(new Label() { Content = config == null ? "获取更新信息失败。" : "当前已是最新版本。" });
            root.Children.Add(Panel_Tip_Warning);
            root.Children.Add(Progress_Download);
            root.Children.Add(Label_Warning);
            Button_Update.IsEnabled = config != null && !string.IsNullOrEmpty(config.uu);
            Button_Update.Click += Button_Update_Click;
            root.Children.Add(Button_Update);
            Content = root;
            Closing += UpdateForm_Closing;
        }

        private void Button_Update_Click(object sender, RoutedEventArgs e)
        {
            Button_Update.IsEnabled = false;
            SaveFileName = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(config.uu).LocalPath));
            WebClient client = new WebClient();
            client.DownloadProgressChanged += (s, a) => Progress_Download.Value = a.ProgressPercentage;
            client.DownloadFileCompleted += (s, a) =>
            {
                // 下载的安装包与配置给出的 MD5（ufmd5）不符时按下载失败处理
                if (a.Error == null && !a.Cancelled && Privonex.MainSDK.V2.Internal.SdkUtils.FileMatchesMd5(SaveFileName, config.ufmd5))
                {
                    Install = true;
                    IsFoceUpdate = false;
                    DialogResult = true;
                }
                else
                {
                    ExLog.Client.Print.Error("下载更新失败。", a.Error);
                    Label_Warning.Content = "下载失败，请重试。";
                    Button_Update.IsEnabled = true;
                }
            };
            client.DownloadFileAsync(new Uri(config.uu), SaveFileName);
        }

        private void UpdateForm_Closing(object sender, CancelEventArgs e)
        {
            if (IsFoceUpdate && config != null && !Install)
            {
                Label_Warning.Content = "强制更新，不能关闭。请点击\"立即更新\"。";
                e.Cancel = true;
            }
        }
    }
}
