/*
 * Shows a WPF update dialog that compares the local version with a supplied Soft_Config and, on
 * request, downloads the new package on a thread-pool thread. The constructor wires the events. On
 * Loaded, Init picks which panels and buttons are visible and fills the release-note list; when
 * forced update is on and a config exists, the download starts at once. Button_Update_Click builds
 * a RequestParament from the config URL and queues DownLoadThread, whose HTTP helper reports each
 * stage to DownFileProgress, which creates, writes and closes the temporary file. DownLoadThread
 * then checks the result and the MD5 and posts the outcome to the UI through the Dispatcher.
 */
using System;
using System.IO;
using Pro.Custom.HttpRequest.Enum;
using Pro.Custom.HttpRequest;
using System.Diagnostics;
using System.ComponentModel;
using Pro.Common;
using System.Collections.ObjectModel;
using System.Windows;
using System.Threading;
using System.Windows.Controls;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.AccountWarning.Client.Common;
using AppLogging;

namespace Privonex.AccountWarning.Client.Windows
{
    /// <summary>
    /// UpdataWindow.xaml 的交互逻辑
    /// </summary>
    public partial class UpdataWindow : ShellPopupWindow
    {
        /// <summary>
        /// A null value means there is nothing to install: Init then shows only the OK path and
        /// hides the new-version details, and forced-update handling is skipped.
        /// </summary>
        private Soft_Config config;
        private string localVersoin = string.Empty;
        private bool install = false;
        private bool isFoceUpdate = false;
        /// <summary>
        /// Release-note rows bound to ListBox_Desc in the constructor; Init fills it from
        /// config.vm.
        /// </summary>
        public ObservableCollection<UpdateItem> updateSource = new ObservableCollection<UpdateItem>();

        /// <summary>
        /// Read by Init to choose the update layout over the OK-only layout, so it must be set
        /// before the window loads.
        /// </summary>
        public bool IsUpdate { get; set; }

        /// <summary>
        /// Setting true disables the cancel button, and the Closing handler then refuses to close
        /// while a config exists; setting false does not re-enable the button. DownLoadThread sets
        /// it false on every outcome, which lets the window close again.
        /// </summary>
        public bool IsFoceUpdate
        {
            get
            {
                return isFoceUpdate;
            }
            set
            {
                isFoceUpdate = value;
                if (isFoceUpdate)
                {
                    this.Button_Cancle.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Opened when DownFileProgress sees Ready, written on Active and closed on Success or
        /// Cancel.
        /// </summary>
        private FileStream fs;
        /// <summary>
        /// Path of the downloaded package, assigned when the download reaches Ready; DownLoadThread
        /// hashes this file, and callers can read it once the dialog returns.
        /// </summary>
        public string SaveFileName = string.Empty;
        /// <summary>
        /// True only when the download reported success and the file matched config.ufmd5, so a
        /// caller can decide from it whether to run the package.
        /// </summary>
        public bool Install
        {
            get
            {
                return install;
            }
            set
            {
                install = value;
            }
        }

        /// <summary>
        /// Any exception here is logged and swallowed, so the window may be returned with only part
        /// of its wiring done.
        /// </summary>
        public UpdataWindow(Soft_Config config, string localVersoin)
        {
            try
            {
                InitializeComponent();
                this.config = config;
                this.localVersoin = localVersoin;
                this.Closing += UpdataWindow_Closing;
                this.Loaded += UpdataWindow_Loaded;
                this.ListBox_Desc.ItemsSource = this.updateSource;
                this.Button_OK.Click += Button_OK_Click;
                this.Button_Cancle.Click += Button_Cancle_Click;
                this.Button_Update.Click += Button_Update_Click;
                this.Button_ShowLog.Click += Button_ShowLog_Click;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("更新窗口创建错误。", ex);
            }
        }

        private void Button_ShowLog_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Hands the update-log address to the shell, which opens it with the default
                // handler.
                Process.Start(URLConfigs.EditorVelsalix_UpdateConfigLogHost);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("打开更新日志发生错误。", ex);
            }
        }

        private void UpdataWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                Init();
                // Forced mode starts the download without a click; IsFoceUpdate must be set before
                // Loaded. The null sender and args are fine because the handler does not use them.
                if (IsFoceUpdate)
                {
                    if (this.config != null)
                    {
                        Button_Update_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("更新窗口加载错误。", ex);
            }
        }

        private void Init()
        {
            try
            {
                this.Label_Version.Content = "版本号：" + localVersoin;
                // No config: only the confirmation tip and the OK button are shown, and the method
                // returns before config fields are read.
                if (this.config == null)
                {
                    this.Panel_Tip_OK.Visibility = Visibility.Visible;
                    this.Button_OK.Visibility = Visibility.Visible;
                    this.Button_Cancle.Visibility = Visibility.Collapsed;
                    this.Button_Update.Visibility = Visibility.Collapsed;
                    this.Border_NewVersion.Visibility = Visibility.Collapsed;
                    return;
                }

                if (this.IsUpdate)
                {
                    this.Border_NewVersion.Visibility = Visibility.Visible;
                    this.Button_OK.Visibility = Visibility.Collapsed;
                    this.Button_Cancle.Visibility = Visibility.Visible;
                    this.Button_Update.Visibility = Visibility.Visible;
                }
                else
                {
                    // A config is present but IsUpdate is false: the new-version details stay
                    // visible, with only the OK button.
                    this.Panel_Tip_OK.Visibility = Visibility.Visible;
                    this.Button_OK.Visibility = Visibility.Visible;
                    this.Button_Cancle.Visibility = Visibility.Collapsed;
                    this.Button_Update.Visibility = Visibility.Collapsed;
                    this.Border_NewVersion.Visibility = Visibility.Visible;
                }


                this.Label_New_Version.Content = "版本号：" + config.vc;
                this.Label_New_Date.Content = config.vd;
                // Release notes are '|'-separated; for example "a|b||c" gives three rows numbered
                // 1, 2 and 3 because empty entries are dropped. A null vm throws here, which is
                // logged and leaves the list empty.
                var tips = config.vm.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                if (tips.Length > 0)
                {
                    var index = 1;
                    foreach (var item in tips)
                    {
                        updateSource.Add(new UpdateItem() { Index = index, Text = item });
                        index += 1;
                    }
                }

            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("更新窗口初始化错误。", ex);
            }
        }

        private void Button_Update_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Panel_Pecent.Visibility = Visibility.Visible;
                this.Panel_Tip_Warning.Visibility = Visibility.Collapsed;
                // Blocks a second concurrent download until DownLoadThread re-enables the button.
                this.Button_Update.IsEnabled = false;
                // Kept in a field so the same object, including its IsCancle flag, is what
                // DownLoadThread inspects.
                requestParament = new RequestParament(this.config.uu.ToLower(), RequestMethod.GET);
                // Runs off the UI thread, so every control update in DownLoadThread and
                // DownFileProgress goes through the Dispatcher.
                ThreadPool.QueueUserWorkItem(new WaitCallback(DownLoadThread), requestParament);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("点击立即更新错误。", ex);
            }
        }

        private void UpdataWindow_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (IsFoceUpdate)
                {
                    if (this.config != null)
                    {
                        this.Label_Warning.Content = "强制更新，不能关闭。请点击\"立即更新\"。";
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("更新窗口关闭错误。", ex);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. Invalid parameters show a message and return without
        /// changing Install.
        /// </summary>
        public void DownLoadThread(object obj)
        {
            try
            {
                var mParament = obj as RequestParament;
                if (mParament == null || string.IsNullOrEmpty(mParament.HostUrl))
                {
                    this.Dispatcher.Invoke(delegate
                    {
                        this.Label_Warning.Content = "下载配置异常。";
                    });
                    AppLog.Log.Print.Error("下载配置是空的。");
                    return;
                }
                this.Dispatcher.Invoke(delegate
                {
                    this.Label_Warning.Content = "";
                });
                try
                {
                    // DownFileProgress is the callback that writes the file; the MD5 check below
                    // reads the file named by SaveFileName.
                    var status = HttpRequestBase.HttpWebRequestFile(mParament, DownFileProgress);
                    // 下载的安装包与配置给出的 MD5（ufmd5）不符时按下载失败处理
                    if (status.State == EWebStatus.Success && Privonex.MainSDK.V2.Internal.SdkUtils.FileMatchesMd5(SaveFileName, config.ufmd5))
                    {
                        // Both branches clear forced mode so the user can close the window after
                        // any outcome.
                        IsFoceUpdate = false;
                        Install = true;
                    }
                    else
                    {
                        IsFoceUpdate = false;
                        Install = false;
                    }
                }
                catch (Exception ex)
                {
                    IsFoceUpdate = false;
                    Install = false;
                    AppLog.Log.Print.Error("下载文件发生错误。", ex);
                }
                finally
                {
                    // The finally block runs after success, failure or exception, so the progress
                    // panel is always replaced by a result panel.
                    if (Install)
                    {
                        this.Dispatcher.Invoke(delegate
                        {
                            this.Button_Update.IsEnabled = true;
                            this.Panel_Pecent.Visibility = Visibility.Collapsed;
                            this.Panel_Download_OK.Visibility = Visibility.Visible;
                            // Setting DialogResult on a window shown with ShowDialog closes it and
                            // returns true to the caller.
                            this.DialogResult = true;
                        });
                    }
                    else
                    {
                        this.Dispatcher.Invoke(delegate
                        {
                            // A retry click runs Button_Update_Click again, which creates a fresh
                            // RequestParament.
                            this.Button_Update.Content = "重新下载";
                            this.Button_Update.IsEnabled = true;
                            // IsCancle separates a cancelled request from other failures in the
                            // message shown.
                            if (mParament.IsCancle)
                            {
                                this.Label_Warning.Content = "取消下载。";
                            }
                            else
                            {
                                this.Label_Warning.Content = "下载配置异常。";
                            }
                            this.Panel_Pecent.Visibility = Visibility.Collapsed;
                            this.Panel_Download_Error.Visibility = Visibility.Visible;
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("下载线程发生错误。", ex);
            }
        }

        /// <summary>
        /// Receives each stage of the HTTP download: Ready creates the file, Active appends a chunk
        /// and updates progress, and Success or Cancel closes the stream.
        /// </summary>
        public void DownFileProgress(RequestHandlerEvent evt)
        {
            try
            {
                if (evt.State == ERequestState.Ready)
                {
                    // The name joins config.vc and a value from MyTools.GuidToLongID with the .ins
                    // extension in the user temp folder; FileMode.Create overwrites any file of
                    // the same name.
                    SaveFileName = Path.Combine(OpenFileHelper.UserDataTempPath, "妙推宝手机助手_" + this.config.vc + "_" + Pro.Common.MyTools.GuidToLongID().ToString() + ".ins");
                    fs = new FileStream(SaveFileName, FileMode.Create);
                }
                else if (evt.State == ERequestState.Active)
                {
                    // Offset is used as the number of valid bytes in CurData for this chunk.
                    fs.Write(evt.CurData, 0, evt.Offset);
                    // Progress is shown only while the read count has not passed the total.
                    if (evt.ReadedBytes <= evt.TotalBytes)
                    {
                        this.Dispatcher.Invoke(new Action(delegate
                        {
                            this.ProgressBar_Download.Maximum = Convert.ToInt32(evt.TotalBytes);
                            this.ProgressBar_Download.Value = Convert.ToInt32(evt.ReadedBytes);
                            // The ratio is computed in double before Ceiling; for example 513 of
                            // 2048 bytes gives 25.05, shown as 26%.
                            this.Label_Pecent.Content = Math.Ceiling((this.ProgressBar_Download.Value * 100 / this.ProgressBar_Download.Maximum)).ToString() + "%";
                        }));
                    }
                }
                else if (evt.State == ERequestState.Success)
                {
                    // Closing here releases the file before DownLoadThread hashes it.
                    fs.Close();
                    fs.Dispose();
                }
                else if (evt.State == ERequestState.Cancel)
                {
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("下载文件发生错误。", ex);
            }
        }

        private RequestParament requestParament;
        private void Button_Cancle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Close still goes through UpdataWindow_Closing, so forced update can cancel it.
                this.Close();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("取消窗口按钮点击发生异常。", ex);
            }
        }

        private void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Subject to the same forced-update check in the Closing handler as the cancel
                // button.
                this.Close();
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("确定窗口按钮点击发生异常。", ex);
            }
        }
    }

    /// <summary>
    /// One numbered release-note row. It raises PropertyChanged on every set so bound list items
    /// refresh.
    /// </summary>
    public class UpdateItem : INotifyPropertyChanged
    {
        private int index;
        private string text;
        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
                this.OnPropertyChanged("Index");
            }
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
                this.OnPropertyChanged("Text");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there are subscribers, so rows used outside a binding do not
        /// throw.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
