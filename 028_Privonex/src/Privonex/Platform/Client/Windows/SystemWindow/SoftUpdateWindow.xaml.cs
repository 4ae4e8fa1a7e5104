using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.App;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Window;
using Pro.Common;
using Pro.Common.FileHelper;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Pro.Common.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    /// <summary>
    /// SoftUpdateWindow.xaml 的交互逻辑
    /// 弹出一个自动更新窗体
    /// 需要联网
    /// </summary>
    public partial class SoftUpdateWindow : ProWindow
    {
        #region  属性

        /// <summary>
        /// The caller reads this after the dialog ends. It becomes true only at the end of a
        /// successful download, check and unpack. It is false after Cancel and stays at its default
        /// false in every other case.
        /// </summary>
        private bool _ReturnResult;

        public bool ReturnResult
        {
            get { return _ReturnResult; }
            set { _ReturnResult = value; }
        }


        private bool _IsDownLoading { get; set; }

        //新版本文件地址
        private string _NewVersionZipPath { get; set; }

        /// <summary>
        /// Passed to the constructor and read in SetUpdateSoft to decide whether the minimum
        /// version check applies.
        /// </summary>
        private bool _IsForceUpdate { get; set; }

        /// <summary>
        /// Holds the package stream between DownFileProgress callbacks: opened on Ready, written on
        /// Active, closed on Success or Failure. The field name hides System.IO.File, so file
        /// checks in this class must use the full type name.
        /// </summary>
        private FileStream File;

        #endregion

        /// <summary>
        /// 默认构造
        /// </summary>
        public SoftUpdateWindow(bool aForceUpdate)
        {
            // Stored before InitData runs, because InitData can call SetUpdateSoft at once when a
            // cached config exists, and that method reads this flag.
            _IsForceUpdate = aForceUpdate;
            InitializeComponent();
            InitData();
        }

        #region  初始化

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private void InitData()
        {
            try
            {
                // Handlers are attached in code here rather than in markup.
                Button_Cancel.Click += Button_Cancel_Click;
                Button_Update.Click += Button_Update_Click;
                Button_UpdateLog.Click += Button_UpdateLog_Click;
                Closing += Window_Closing;
                Label_Title.Content = Global.GetUpdateTitle();
                Label_CurrentVersion.Content = Global.GetSV().ToString();
                //后台执行判断最新版本
                if (SoftUpdateManager.OnlineConfig != null)
                {
                    // A cached online config is applied at once on the UI thread, with no spinner.
                    SetUpdateSoft(SoftUpdateManager.OnlineConfig);
                }
                else
                {
                    // The spinner stays visible until SetUpdateSoft hides it, whichever branch
                    // that method takes.
                    Grid_Spinner.Visibility = Visibility.Visible;
                    ThreadWorkHelper.Pool(() =>
                    {
                        // The config fetch runs on a pool thread. SetUpdateSoft touches controls,
                        // so it is sent back to the window's thread. If OnlineConfig is still null
                        // after the fetch, SetUpdateSoft shows the no-data tip.
                        SoftUpdateManager.PlatformUpdateConfig();

                        InvokeHelper.Invoke(this, new Action(() =>
                        {
                            SetUpdateSoft(SoftUpdateManager.OnlineConfig);
                        }), "下载更新线程运行异常", 0);
                    }, "");
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("下载更新线程运行异常", ex);
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Cancelling here also blocks the title-bar close, which the disabled Cancel
                // button alone would not stop.
                if (this._IsDownLoading)
                {
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("更新窗体Closing事件运行异常", ex);
            }
        }
        #endregion

        #region  触发事件

        /// <summary>
        /// 取消按钮点击响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Marks the dialog as declined before closing.
            this.ReturnResult = false;
            Close();
        }

        /// <summary>
        /// 更新按钮点击响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Update_Click(object sender, RoutedEventArgs e)
        {
            StartDownLoad();
        }


        /// <summary>
        /// 更新日志查看跳转处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_UpdateLog_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The update-log address is opened through Process.Start; any failure is only
                // logged.
                Process.Start(UrlConfig.ProductUpdateLog);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("查看更新日志跳转异常", ex);
            }
        }


        #endregion


        #region  下载更新文件
        /// <summary>
        /// 下载文件
        /// </summary>
        private void StartDownLoad()
        {
            try
            {
                // The flag is set before the work is queued, so closing is blocked from the first
                // moment of the download.
                this._IsDownLoading = true;
                Button_Update.Content = "正在下载";
                Button_Update.IsEnabled = false;
                Button_Cancel.IsEnabled = false;
                ThreadWorkHelper.Pool(() =>
                {
                    ToDownLoad(SoftUpdateManager.OnlineConfig);
                }, "更新线程中下载新版本");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("更新线程中下载新版本", ex);
            }
        }

        /// <summary>
        /// 设置更新版本界面的数据状态
        /// </summary>
        /// <param name="a"></param>
        private void SetUpdateSoft(Soft_Config a)
        {
            try
            {
                // A null config means no version data: the spinner is hidden, the tip is shown and
                // only the Close button remains.
                if (a == null)
                {
                    Grid_Spinner.Visibility = Visibility.Collapsed;
                    Label_Tip.Visibility = Visibility.Visible;
                    Grid_ButtonContent.Visibility = Visibility.Visible;
                    Button_Cancel.Content = "关闭";
                    ShowNoUpdateButtons();
                    return;
                }

                //设置更新日志
                Label_NewVersion.Content = a.vc;
                Label_UpdateTime.Content = a.vd;

                // The description is one string with '|' between entries, and empty pieces are
                // dropped: for example "Fix A|Fix B||" gives two list items.
                var rArr = a.vm.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                //加载到一个临时列表中再赋值
                List<MUpdateDescItem> viewDatatemp = new List<MUpdateDescItem>();
                if (rArr.Length > 0)
                {
                    foreach (var item in rArr)
                    {
                        viewDatatemp.Add(new MUpdateDescItem() { Desc = item });
                    }
                }
                // The whole list is assigned once, so the ListBox binds a finished collection.
                ListBox_Desc.ItemsSource = viewDatatemp;
                //更新状态信息
                //对版本号进行比较
                if (!VersionHelper.CompareVersion(Global.GetSV().ToString(), a.vc))
                {
                    // This branch runs when CompareVersion returns false for the installed version
                    // against vc, and the window shows it as an available update.
                    Label_UpdateStats.Content = "有新的版本可以更新";
                    Label_UpdateStats.Foreground = new BrushConverter().ConvertFromString("#3f0a72") as SolidColorBrush;
                    Image_UpdateStatus.Source = FindResource("Image_NO") as System.Windows.Media.Imaging.BitmapImage;
                    //判断是否强制更新 , 强制更新时 , 检查低版本 , 再检查此版本
                    if (_IsForceUpdate)
                    {
                        //为强制更新时, 对版本号进行比较
                        if (!VersionHelper.CompareVersion(Global.GetSV().ToString(), a.vcl))
                        {
                            // With force update on, a second CompareVersion against vcl decides.
                            // When that also returns false, only the Update button is shown and
                            // the download starts with no click. Otherwise the normal Update and
                            // Cancel layout is used.
                            ShowForceUpdateButtons();
                            //强制更新 自动执行下载更新
                            this.StartDownLoad();
                        }
                        else
                        {
                            ShowUpdateButtons();
                        }
                    }
                    //如果非强制更新, 则此处检查逻辑为直接显示版本更新内容
                    else
                    {
                        ShowUpdateButtons();
                    }

                }
                else
                {
                    // No update is offered: Cancel becomes "Close" and the Update button is
                    // hidden.
                    Label_UpdateStats.Content = "您的版本暂时不需要更新";
                    Image_UpdateStatus.Source = FindResource("Image_YES") as System.Windows.Media.Imaging.BitmapImage;
                    Button_Cancel.Content = "关闭";
                    ShowNoUpdateButtons();

                }
                // The content grids are shown only after the state above is set, and the spinner
                // and tip are hidden in the same step.
                Grid_UpdateStatus.Visibility = Visibility.Visible;
                Grid_UpdateContent.Visibility = Visibility.Visible;
                Grid_ButtonContent.Visibility = Visibility.Visible;
                Grid_Spinner.Visibility = Visibility.Collapsed;
                Label_Tip.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("处理更新状态信息异常", ex);
            }
        }

        /// <summary>
        /// 不会弹出立即更新窗口的界面情况
        /// </summary>
        private void ShowNoUpdateButtons()
        {
            try
            {
                // Close-only layout, used both when no update is needed and when no config was
                // obtained.
                Button_Update.Visibility = Visibility.Collapsed;
                Grid_Separator.Visibility = Visibility.Collapsed;
                Button_Cancel.Visibility = Visibility.Visible;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", ex);
            }
        }

        /// <summary>
        /// 强制更新界面下的情况
        /// </summary>
        private void ShowForceUpdateButtons()
        {
            try
            {
                // Forced layout: Cancel and its separator are hidden, so Update is the only
                // button.
                Button_Update.Visibility = Visibility.Visible;
                Grid_Separator.Visibility = Visibility.Collapsed;
                Button_Cancel.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", ex);
            }
        }


        /// <summary>
        /// 弹出窗口可以自动更新的情况
        /// </summary>
        private void ShowUpdateButtons()
        {
            try
            {
                // Optional-update layout: Update, separator and Cancel are all shown.
                Button_Update.Visibility = Visibility.Visible;
                Grid_Separator.Visibility = Visibility.Visible;
                Button_Cancel.Visibility = Visibility.Visible;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", ex);
            }
        }

        /// <summary>
        /// 下载最新的文件
        /// </summary>
        /// <param name="aConfig"></param>
        public void ToDownLoad(Soft_Config aConfig)
        {
            InvokeHelper.Invoke(this, new Action(() =>
            {
                Label_Error.Content = "";
            }), "下载客户端更新文件", 0);
            //设置失败
            var _InstallResult = false;
            // A GET request for the package address from the config, with a timeout of 600000 set
            // on the request object.
            var mParament = new RequestParament(aConfig.uup, RequestMethod.GET);
            mParament.TimeOut = 600000;
            try
            {
                // The call blocks this worker thread until the transfer ends. Each chunk goes to
                // DownFileProgress, which creates the package file and writes to it.
                var result = HttpRequestBase.HttpWebRequestFile(mParament, DownFileProgress);
                // Any other state leaves _InstallResult false, and the finally block shows the
                // error text.
                if (result.State == EWebStatus.Success)
                {
                    IniFileHelper _IniFile;
                    //设置更新结束后的启动器  基础配置文件
                    var ConfigurationPath = PathConfig.ParentDomain.LauncherSettingPath;
                    _IniFile = new IniFileHelper(ConfigurationPath);
                    if (_IniFile != null)
                    {
                        string _OldFileFolder;
                        //删除上个版本的文件数据
                        var OldFileName = _IniFile.ReadString("System", "Old_Version_File_Name", string.Empty);
                        if (!string.IsNullOrEmpty(OldFileName))
                        {
                            _OldFileFolder = Path.Combine(PathConfig.ParentDomain.ParentDomainPath, OldFileName);
                            if (Directory.Exists(_OldFileFolder))
                            {
                                ThreadWorkHelper.Pool(() =>
                                {
                                    FileHelper.DeleteDirectory(_OldFileFolder, false, null);
                                    _IniFile.WriteString("System", "Old_Version_File_Name", string.Empty);
                                }, "删除旧版本文件");
                            }
                        }
                    }

                    //检查下载的文件是否存在 ,  如果不存在 , 或与配置给出的 MD5（ufpmd5）不符 , 则文件获取失败
                    if (string.IsNullOrEmpty(_NewVersionZipPath) || !System.IO.File.Exists(_NewVersionZipPath)
                        || !Privonex.MainSDK.V2.Internal.SdkUtils.FileMatchesMd5(_NewVersionZipPath, aConfig.ufpmd5))
                    {
                        // A missing file or an MD5 mismatch with ufpmd5 ends the install as
                        // failed. The return still runs the outer finally, which resets the
                        // buttons.
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("客户端安装包下载失败。");
                        _InstallResult = false;
                        return;
                    }

                    //开始解压到更目录下
                    try
                    {
                        // The package unpacks straight into ParentDomainPath; newAppPath is the
                        // same path, created if it is absent.
                        var appPath = PathConfig.ParentDomain.ParentDomainPath;
                        var newAppPath = appPath;
                        //确认新的目录是否已经存在
                        if (!Directory.Exists(newAppPath))
                        {
                            Directory.CreateDirectory(newAppPath);
                        }
                        var IsSucceed = false;
                        try
                        {
                            // An empty string is passed as the third argument of the unzip call.
                            IsSucceed = MyCompression.UnMakeZipFile(_NewVersionZipPath, newAppPath, "");

                        }
                        catch (Exception ex)
                        {
                            IsSucceed = false;
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("解压客户端安装包更新文件异常。", ex);
                            _InstallResult = false;
                            return;
                        }
                        finally
                        {
                            // 如果没有解压成功 ,则将安装包重命名为备份文件
                            if (!IsSucceed)
                            {
                                // This finally block runs before the return in the catch, so both
                                // a thrown exception and a false result rename the package with a
                                // .bak suffix.
                                FileHelper.RenameFile(_NewVersionZipPath, _NewVersionZipPath + ".bak", true, 3);
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format("解压客户端安装包更新文件失败，删除{0}到{1}目录。", _NewVersionZipPath, newAppPath));
                            }
                        }

                        // Handles the case where the unzip returned false without throwing.
                        if (!IsSucceed)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("解压客户端安装包更新文件异常。");
                            _InstallResult = false;
                            return;
                        }
                        //如果版本号存在 , 则更新版本号  
                        //设置更新启动器基础配置文件
                        //此配置文件就是从客户端创建第一次读取的启动器基础配置文件
                        //在启动器启动时，检查启动器的根目录下的版本目录文件夹
                        if (_IniFile != null)
                        {
                            // The launcher INI is updated for the next start. For example,
                            // updating from 1.2.0 to 1.3.0 writes Main_Version=1.3.0,
                            // Old_Version_File_Name=1.2.0 and RestartApp=true. The next successful
                            // download then deletes the folder ParentDomainPath\1.2.0 if it
                            // exists.
                            _IniFile.WriteString("System", "Main_Version", aConfig.vc);
                            _IniFile.WriteString("System", "Old_Version_File_Name", Global.GetSV().ToString());
                            _IniFile.WriteBool("System", "RestartApp", true);
                        }
                    }
                    catch (Exception ex)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("解压客户端更新文件失败", ex);
                        _InstallResult = false;
                        return;
                    }

                    // Reached only when the download, the MD5 check, the unpack and the INI writes
                    // have all succeeded.
                    _InstallResult = true;
                }
            }
            catch (Exception ex)
            {
                _InstallResult = false;
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求下载客户端更新文件异常", ex);
            }
            finally
            {
                // The flag is cleared before the UI callback is queued, so the Close call below is
                // not cancelled by Window_Closing.
                this._IsDownLoading = false;
                InvokeHelper.Invoke(this, new Action(() =>
                {
                    if (_InstallResult)
                    {
                        this.ReturnResult = true;
                        //关闭
                        this.Close();
                    }
                    else
                    {
                        Button_Update.Content = "立即更新";
                        Button_Update.IsEnabled = true;
                        Button_Cancel.IsEnabled = true;
                        // IsCancle separates a cancelled or timed-out request from other failures
                        // in the message shown.
                        if (mParament.IsCancle)
                        {
                            Label_Error.Content = "请求下载客户端更新文件，请求被取消或超时。";
                        }
                        else
                        {
                            Label_Error.Content = "请求下载客户端更新文件失败，请升级后重试。";
                        }
                    }
                }), "下载客户端更新文件", 0);
            }
        }

        /// <summary>
        /// 下载文件回调
        /// </summary>
        /// <param name="aHandlerEvent">回调参数</param>
        public void DownFileProgress(RequestHandlerEvent aHandlerEvent)
        {
            try
            {
                switch (aHandlerEvent.State)
                {
                    // Ready creates the Temp folder and always uses the fixed name
                    // Install_Temp.zip. FileMode.Create empties any file left by an earlier
                    // attempt.
                    case ERequestState.Ready:
                        //开始的时候重新创建文件
                        var InstallPackageFileFolder = System.IO.Path.Combine(PathConfig.ParentDomain.InstallPackagePath, "Temp");
                        if (!System.IO.Directory.Exists(InstallPackageFileFolder))
                        {
                            System.IO.Directory.CreateDirectory(InstallPackageFileFolder);
                        }
                        _NewVersionZipPath = System.IO.Path.Combine(InstallPackageFileFolder, "Install_Temp.zip");
                        File = new System.IO.FileStream(_NewVersionZipPath, System.IO.FileMode.Create);
                        break;
                    case ERequestState.Success:
                        if (File != null)
                        {
                            File.Close();
                            File.Dispose();
                        }
                        break;
                    case ERequestState.Active:
                        // Each chunk writes the first Offset bytes of CurData, in the order the
                        // callbacks arrive.
                        File.Write(aHandlerEvent.CurData, 0, aHandlerEvent.Offset);
                        // The progress bar is updated only while the bytes read do not exceed the
                        // total. Dispatcher.Invoke waits for the UI update before the next chunk
                        // is handled.
                        if (aHandlerEvent.ReadedBytes <= aHandlerEvent.TotalBytes)
                        {
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                this.ProgressBar_Download.Maximum = Convert.ToInt32(aHandlerEvent.TotalBytes);
                                this.ProgressBar_Download.Value = Convert.ToInt32(aHandlerEvent.ReadedBytes);
                            }), new object[0]);
                        }
                        break;
                    // Failure and any state not listed above close the stream, so a partial file
                    // is not left open.
                    case ERequestState.Failure:
                    default:
                        if (File != null)
                        {
                            File.Close();
                            File.Dispose();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions in the callback are only logged and never rethrown to the download
                // loop.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("客户端更新文件下载异常", ex);
            }
        }




        #endregion
    }
}
