/*
 * Shows one image or carousel ad inside a WPF user control and keeps it refreshed from a remote ad
 * service. On the first Loaded event a background thread waits for SDK initialisation and then
 * fetches the display's configuration. SetConfig uses that configuration to set two timers: Timer1
 * fetches the configuration again and Timer2 fetches a new ad. Each ad fetch keeps only the first
 * result, downloads its images, and checks a per-ad view count stored in a local SQLite database
 * against the ad's cap. On the UI thread it then raises the stored count, logs the show and fills
 * either the image or the carousel child control. mAdConf, mAdGet and IsFirst are shared between
 * the worker-thread callbacks and the UI-thread code.
 */
using Privonex.AdSDK.Common;
using Privonex.AdSDK.Model;
using Privonex.AdSDK.Model.Response;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Privonex.AdSDK.MyEnum;

namespace Privonex.AdSDK
{
    /// <summary>
    /// 图片文字广告
    /// </summary>
    public partial class AdTextImageControl : UserControl
    {
        #region 依赖属性

        /// <summary>
        /// Identifies the ad slot; SetConfig and SetAd send it to the ad service on every fetch.
        /// The default is 0.
        /// </summary>
        public static readonly DependencyProperty AdDisplayIDProperty = DependencyProperty.Register("AdDisplayID", typeof(long), typeof(AdTextImageControl), new PropertyMetadata((long)0));

        /// <summary>
        /// 显示ID
        /// </summary>
        public long AdDisplayID
        {
            get { return (long)GetValue(AdDisplayIDProperty); }
            set { SetValue(AdDisplayIDProperty, value); }
        }

        /// <summary>
        /// When left at 0, each fetch sends the control's ActualWidth instead, read at the moment
        /// the timer or load thread runs.
        /// </summary>
        public static readonly DependencyProperty AdWidthProperty = DependencyProperty.Register("AdWidth", typeof(double), typeof(AdTextImageControl), new PropertyMetadata((double)0));

        /// <summary>
        /// 广告宽度
        /// </summary>
        public double AdWidth
        {
            get { return (double)GetValue(AdWidthProperty); }
            set { SetValue(AdWidthProperty, value); }
        }

        /// <summary>
        /// When left at 0, each fetch sends the control's ActualHeight instead, read at the same
        /// point as the width.
        /// </summary>
        public static readonly DependencyProperty AdHeightProperty = DependencyProperty.Register("AdHeight", typeof(double), typeof(AdTextImageControl), new PropertyMetadata((double)0));

        /// <summary>
        /// 广告高度
        /// </summary>
        public double AdHeight
        {
            get { return (double)GetValue(AdHeightProperty); }
            set { SetValue(AdHeightProperty, value); }
        }

        /// <summary>
        /// Defaults to true, which lets the AdUpdateSize callback set in SetAd overwrite Width and
        /// Height with the size the ad model reports.
        /// </summary>
        public static readonly DependencyProperty AutoSizeProperty = DependencyProperty.Register("AutoSize", typeof(bool), typeof(AdTextImageControl), new PropertyMetadata((bool)true));

        /// <summary>
        /// 是否自动设置宽高
        /// </summary>
        public bool AutoSize
        {
            get { return (bool)GetValue(AutoSizeProperty); }
            set { SetValue(AutoSizeProperty, value); }
        }

        public static readonly DependencyProperty AdCornerRadiusProperty = DependencyProperty.Register("AdCornerRadius", typeof(CornerRadius), typeof(AdTextImageControl), new PropertyMetadata(new CornerRadius(0)));

        /// <summary>
        /// 广告圆角
        /// </summary>
        public CornerRadius AdCornerRadius
        {
            get { return (CornerRadius)GetValue(AdCornerRadiusProperty); }
            set { SetValue(AdCornerRadiusProperty, value); }
        }

        /// <summary>
        /// Starts as Collapsed, and the change handler copies the value onto the inner close
        /// button.
        /// </summary>
        public static readonly DependencyProperty CloseVisibilityProperty = DependencyProperty.Register("CloseVisibility", typeof(Visibility), typeof(AdTextImageControl), new PropertyMetadata(Visibility.Collapsed, CloseVisibilityPropertyChanged));

        /// <summary>
        /// Does nothing while the current configuration's close.interval is -1, so that setting
        /// overrides the property. Any value other than Visible becomes Hidden rather than
        /// Collapsed, so the button keeps its layout space.
        /// </summary>
        private static void CloseVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdTextImageControl mTextImageControl = d as AdTextImageControl;
            if (mTextImageControl != null)
            {
                if (mTextImageControl.mAdConf.close.interval == -1)
                {
                    return;
                }

                if (mTextImageControl.CloseVisibility == Visibility.Visible)
                {
                    mTextImageControl.AdControls_CloseButton.Visibility = Visibility.Visible;
                }
                else
                {
                    mTextImageControl.AdControls_CloseButton.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// 设置关闭按钮显示隐藏,此设置控件隐式转换为关闭按钮的显示隐藏
        /// </summary>
        public Visibility CloseVisibility
        {
            get { return (Visibility)GetValue(CloseVisibilityProperty); }
            set { SetValue(CloseVisibilityProperty, value); }
        }
        #endregion

        /// <summary>
        /// 广告配置信息
        /// </summary>
        public Res_Ad_Conf mAdConf = new Res_Ad_Conf();

        /// <summary>
        /// 获取当前展示的广告信息
        /// </summary>
        public Res_Ad_Get mAdGet = new Res_Ad_Get();

        /// <summary>
        /// 是否已加载
        /// </summary>
        private bool CloseIsLoaded = false;

        /// <summary>
        /// 是否第一次展示
        /// </summary>
        private bool IsFirst = true;

        /// <summary>
        /// Handed to the image child control in NewThread once initialisation completes, so it must
        /// be assigned before the control is loaded.
        /// </summary>
        public Action<System.Windows.Media.Imaging.BitmapImage> GetCurrentImage;

        #region 方法

        /// <summary>
        /// 点击关闭广告
        /// </summary>
        public Func<Res_Ad_Conf, Res_Ad_Get, EActionResult> AdClosingCallback
        { get; set; }

        /// <summary>
        /// 点击广告链接
        /// </summary>
        public Func<Res_Ad_Conf, Res_Ad_Get, AdActionResult> AdClickCallback
        { get; set; }

        /// <summary>
        /// Invoked once, on the worker thread that produced the first ad shown, right after the UI
        /// update is queued; it can run before the ad is actually visible.
        /// </summary>
        public Action<Res_Ad_Conf, Res_Ad_Get> AdLoadedCallback
        { get; set; }
        #endregion
        /// <summary>
        /// The timers are created here but not started; only SetConfig starts them, once a
        /// configuration has been fetched.
        /// </summary>
        public AdTextImageControl()
        {
            InitializeComponent();
            InitTimer();
        }

        private MyTimer Timer1;
        private MyTimer Timer2;
        /// <summary>
        /// Hides the control until an ad is ready, and subscribes to Loaded so the first fetch
        /// waits until the control is in a visual tree.
        /// </summary>
        private void InitTimer()
        {
            try
            {
                Visibility = Visibility.Collapsed;
                Timer1 = new MyTimer();
                Timer1.CallBack += new Action<object>(Timer1_CallBack);
                Timer2 = new MyTimer();
                Timer2.CallBack += new Action<object>(Timer2_CallBack);
                this.Loaded += AdTextImageControl_Loaded; ;
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("AdTextImageControl.InitTimer", ex);
            }
        }

        /// <summary>
        /// WPF can raise Loaded again when the control is re-added to a tree, so CloseIsLoaded
        /// ensures only one startup thread is ever launched.
        /// </summary>
        private void AdTextImageControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (CloseIsLoaded == true)
                {
                    return;
                }

                CloseIsLoaded = true;
                // A background thread keeps the up-to-60-second wait in NewThread off the UI
                // thread and does not keep the process alive.
                Thread mThread = new Thread(new ThreadStart(NewThread))
                {
                    IsBackground = true
                };
                mThread.Start();
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("AdTextImageControl.AdTextImageControl_Loaded", ex);
            }
        }

        /// <summary>
        /// Configuration refresh tick. The slot ID and size are read on the dispatcher thread
        /// because dependency properties belong to it, and the network work is then queued to the
        /// thread pool.
        /// </summary>
        private void Timer1_CallBack(object a)
        {
            try
            {
                long _DisplayID = 0;
                double _Height = 0, _Width = 0;
                this.Dispatcher.Invoke(new Action(() =>
                {
                    _DisplayID = this.AdDisplayID;
                    if (this.AdHeight == 0)
                    {
                        _Height = this.ActualHeight;
                    }
                    else
                    {
                        _Height = this.AdHeight;
                    }
                    if (this.AdWidth == 0)
                    {
                        _Width = this.ActualWidth;
                    }
                    else
                    {
                        _Width = this.AdWidth;
                    }
                }));
                ThreadPool.QueueUserWorkItem((object o) =>
                {
                    // Passes the current IsFirst, so if no ad has been shown yet (for example the
                    // first fetch failed or hit its view cap), a configuration refresh also
                    // fetches an ad.
                    SetConfig(IsFirst, _DisplayID, _Height, _Width);
                });
            }
            catch (Exception ex)
            {
                // An error here stops configuration refreshes for good, because only SetConfig
                // restarts Timer1.
                if (Timer1.IsRunning == true)
                {
                    Timer1.Stop();
                }
                LogHelper.Log.Error("AdTextImageControl.Timer1_CallBack", ex);
            }
        }

        /// <summary>
        /// Ad refresh tick; it reads the slot and size the same way as Timer1_CallBack but calls
        /// the overload of SetAd that checks visibility first. Errors are logged without stopping
        /// Timer2.
        /// </summary>
        private void Timer2_CallBack(object a)
        {
            try
            {
                long _DisplayID = 0;
                double _Height = 0, _Width = 0;
                this.Dispatcher.Invoke(new Action(() =>
                {
                    _DisplayID = this.AdDisplayID;
                    if (this.AdHeight == 0)
                    {
                        _Height = this.ActualHeight;
                    }
                    else
                    {
                        _Height = this.AdHeight;
                    }
                    if (this.AdWidth == 0)
                    {
                        _Width = this.ActualWidth;
                    }
                    else
                    {
                        _Width = this.AdWidth;
                    }
                }));
                ThreadPool.QueueUserWorkItem((object o) =>
                {
                    SetAd(_DisplayID, _Height, _Width);
                });
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("AdTextImageControl.Timer2_CallBack", ex);
            }
        }

        /// <summary>
        /// Startup path: capture the slot and size, wait for SDK initialisation, then fetch the
        /// configuration with IsFirst still true so an ad is requested immediately.
        /// </summary>
        private void NewThread()
        {
            try
            {
                long _DisplayID = 0;
                double _Height = 0, _Width = 0;
                // The size is captured before the initialisation wait, so a control not yet
                // measured sends ActualWidth and ActualHeight as they are at that moment.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    _DisplayID = this.AdDisplayID;
                    if (this.AdHeight == 0)
                    {
                        _Height = this.ActualHeight;
                    }
                    else
                    {
                        _Height = this.AdHeight;
                    }
                    if (this.AdWidth == 0)
                    {
                        _Width = this.ActualWidth;
                    }
                    else
                    {
                        _Width = this.AdWidth;
                    }
                }));
                // Gives up only when initialisation has already failed. A failure reported during
                // the wait does not end the loop; it still runs until Complate or the timeout.
                if (AdConfig.InitedStatus == EInitedStatus.Fail)
                {
                    return;
                }
                Stopwatch mStopwatch = new Stopwatch();
                mStopwatch.Start();
                // Polls every 200 ms and abandons startup after 60 seconds, in which case no timer
                // is ever started and the control stays collapsed.
                while (AdConfig.InitedStatus != EInitedStatus.Complate)
                {
                    Thread.Sleep(200);
                    if (mStopwatch.Elapsed.TotalSeconds > 60)
                    {
                        mStopwatch.Stop();
                        return;
                    }
                }
                mStopwatch.Stop();
                this.AdControls_ImageAd.GetCurrentImage = this.GetCurrentImage;
                ThreadPool.QueueUserWorkItem((object o) =>
                {
                    SetConfig(IsFirst, _DisplayID, _Height, _Width);
                });
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("AdTextImageControl.NewThread", ex);
            }
        }

        /// <summary>
        /// 设置广告配置
        /// </summary>
        private void SetConfig(bool IsFirstSet, long DisplayID, double Height, double Width)
        {
            try
            {
                var configResult = AdRequestHelpers.AdServiceGateway.FetchAdConfig(DisplayID);
                if (configResult.status != EResultStatus.Success)
                {
                    return;
                }
                var adConf = configResult.data;
                // refersh is a whole number of seconds. For example, 30 restarts Timer1 with a
                // 30-second interval; 0 or a negative value stops it. Stopping first lets the new
                // interval take effect.
                if (adConf.refersh > 0)
                {
                    if (Timer1.IsRunning == true)
                    {
                        Timer1.Stop();
                    }
                    Timer1.Interval = new TimeSpan(0, 0, adConf.refersh);
                    Timer1.Start(null);
                }
                else
                {
                    if (Timer1.IsRunning == true)
                    {
                        Timer1.Stop();
                    }
                }
                // referad drives Timer2 the same way; a value of 0 or less stops ad rotation.
                if (adConf.referad > 0)
                {
                    if (Timer2.IsRunning == true)
                    {
                        Timer2.Stop();
                    }
                    Timer2.Interval = new TimeSpan(0, 0, adConf.referad);
                    Timer2.Start(null);
                }
                else
                {
                    if (Timer2.IsRunning == true)
                    {
                        Timer2.Stop();
                    }
                }
                // A new ad is requested only on the first setup or when the ad type or expansion
                // changed. A change in only the refresh periods just replaces the stored
                // configuration.
                if (IsFirstSet == true || (adConf.adtype != this.mAdConf.adtype || adConf.expansion != this.mAdConf.expansion))
                {
                    this.mAdConf = adConf;
                    var adresult = AdRequestHelpers.AdServiceGateway.FetchAds(DisplayID, this.mAdConf.adtype, this.mAdConf.expansion, Height, Width);
                    if (adresult.status != EResultStatus.Success)
                    {
                        return;
                    }
                    // An empty result hides the whole control and leaves mAdGet holding the
                    // previous ad.
                    if (adresult.data == null || adresult.data.Count == 0)
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            this.Visibility = Visibility.Collapsed;
                        }));
                        return;
                    }
                    // Only the first ad in the response is used.
                    this.mAdGet = adresult.data[0];
                    SetAd();
                }
                else
                {
                    this.mAdConf = adConf;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("AdTextImageControl.SetConfig", ex);
            }
        }

        /// <summary>
        /// 设置广告
        /// </summary>
        private void SetAd(long DisplayID, double Height, double Width)
        {
            try
            {
                // A false result means the parent element is hidden, so no request is made and no
                // view is counted for this tick.
                if (IsNoRefersh() == false)
                {
                    return;
                }
                var adresult = AdRequestHelpers.AdServiceGateway.FetchAds(DisplayID, this.mAdConf.adtype, this.mAdConf.expansion, Height, Width);
                if (adresult.status != EResultStatus.Success)
                {
                    return;
                }
                if (adresult.data == null || adresult.data.Count == 0)
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        this.Visibility = Visibility.Collapsed;
                    }));
                    return;
                }
                this.mAdGet = adresult.data[0];
                SetAd();
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("AdTextImageControl.SetConfig", ex);
            }
        }

        /// <summary>
        /// 是否可刷新
        /// </summary>
        private bool IsNoRefersh()
        {
            try
            {
                bool mVisible = true;
                if (IsFirst == true)
                {
                    IsFirst = false;
                    return true;
                }
                this.Dispatcher.Invoke(new Action(() =>
                {
                    var _Parent = this.Parent as FrameworkElement;
                    if (_Parent != null)
                    {
                        mVisible = _Parent.IsVisible;
                    }
                }));
                return mVisible;
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("AdTextImageControl.IsNoRefersh", ex);
                return true;
            }
        }

        /// <summary>
        /// 设置广告图片
        /// </summary>
        private bool SetImageAndCarouse(ref Res_Ad_Get mAd)
        {
            try
            {
                switch (mAd.adtype)
                {
                    case EAdType.Image:
                        mAd.imagead.ImageByte = Common.CommonRequests.GetImageByte(mAd.imagead.imageurl);
                        mAd.imagead.ImageGuid = Guid.NewGuid().ToString();
                        break;

                    case EAdType.Carouse:
                        System.Threading.Tasks.Parallel.ForEach(mAd.carouselAd, carouselItem =>
                        {
                            var mImageByte = Common.CommonRequests.GetImageByte(carouselItem.imageurl);
                            carouselItem.ImageByte = mImageByte;
                            carouselItem.ImageGuid = Guid.NewGuid().ToString();
                        });
                        break;

                    default: break;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("AdTextImageControl.SetImageAndCarouse", ex);
                return false;
            }
        }

        /// <summary>
        /// 设置广告
        /// </summary>
        private void SetAd()
        {
            try
            {
                // A configuration with displayad false hides the control even when an ad was
                // returned.
                if (!this.mAdConf.displayad)
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        this.Visibility = Visibility.Collapsed;
                    }));
                    return;
                }
                var impValue = GetImpValue(this.mAdConf.display, this.mAdGet.id);

                // imp is the ad's view cap, and 0 means no cap. For example, with imp 3 and a
                // stored count of 3, the method returns here and the previous ad stays on screen.
                // IsFirst also stays true, so the next configuration refresh tries again.
                if (this.mAdGet.imp >= 1 && impValue >= this.mAdGet.imp)
                {
                    return;
                }

                SetImageAndCarouse(ref this.mAdGet);

                // A copy of the count is taken for the lambda, which increments it and writes it
                // back once the UI update runs.
                var _ImpValue = impValue;
                var mAdObj = new Control.ControlModel.AdControlModel();
                mAdObj.SetConf(this.mAdConf);
                mAdObj.SetAd(this.mAdGet);
                mAdObj.SetClickCallback(this.AdClickCallback);
                // Lets the child ad control hide this control when it reports a Close action.
                mAdObj.AdActionResult = (obj) =>
                {
                    try
                    {
                        if (obj == EActionResult.Close)
                        {
                            CloseAd();
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Log.Error("AdTextImageControl.AdActionResult", ex);
                    }
                };
                // The child control reports its size; with AutoSize off, the reported size is
                // ignored.
                mAdObj.AdUpdateSize = new Action<double, double>((double aWidth, double aHeight) =>
                {
                    try
                    {
                        if (this.AutoSize == false)
                        {
                            return;
                        }
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            this.Width = aWidth;
                            this.Height = aHeight;
                        }));
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Log.Error("AdTextImageControl.AdUpdateSize", ex);
                    }
                });
                // The boolean from the ad model is forwarded to the close button on the UI thread.
                mAdObj.isSetVerification(new Action<bool>((bool b) =>
                {
                    try
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            this.AdControls_CloseButton.ChangeClosePass(b);
                        }));
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Log.Error("AdTextImageControl.AdUpdateSize", ex);
                    }
                }));
                #region 设置UI显示
                // BeginInvoke queues this work without waiting, so the view count is stored and
                // the show is logged only when the dispatcher actually runs the update.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        _ImpValue++;
                        SetImpValue(this.mAdConf.display, this.mAdGet.id, _ImpValue);
                        var logMsg = string.Format(Model.TableIDs.ADVIEW_IPID_0002, this.mAdConf.display, this.mAdGet.id);
                        AdTrackingManager.TrackAdShowLog(Privonex.MainSDK.V2.MyEnums.EModuleCodeV2.广告系统, 1001000, logMsg);
                        if (this.Visibility != Visibility.Visible)
                        {
                            this.Visibility = Visibility.Visible;
                        }
                        if (mAdObj != null)
                        {
                            // With a title the ad grid gets a top margin of 5. Without one, the
                            // label is hidden and the top margin becomes 10 when close.interval is
                            // -1, otherwise 5.
                            if (this.mAdGet != null && !string.IsNullOrEmpty(this.mAdGet.title))
                            {
                                Label_Title.Content = this.mAdGet.title;
                                Label_Title.Visibility = Visibility.Visible;
                                Grid_Ad.Margin = new Thickness(0, 5, 0, 5);
                            }
                            else
                            {
                                Label_Title.Content = "";
                                Label_Title.Visibility = Visibility.Hidden;
                                if (this.mAdConf.close.interval == -1)
                                {
                                    Grid_Ad.Margin = new Thickness(0, 10, 0, 5);
                                }
                                else
                                {
                                    Grid_Ad.Margin = new Thickness(0, 5, 0, 5);
                                }
                            }

                            // Exactly one of the two child controls is made visible. Any other ad
                            // type leaves both as they were.
                            switch (mAdObj.GetAd().adtype)
                            {
                                case EAdType.Image:
                                    this.AdControls_CarouseAd.Visibility = Visibility.Hidden;
                                    this.AdControls_ImageAd.Visibility = Visibility.Visible;
                                    this.AdControls_ImageAd.SetAdControl(mAdObj);
                                    break;
                                case EAdType.Carouse:
                                    this.AdControls_ImageAd.Visibility = Visibility.Hidden;
                                    this.AdControls_CarouseAd.Visibility = Visibility.Visible;
                                    this.AdControls_CarouseAd.SetAdControl(mAdObj);
                                    break;
                            }

                            // The close button receives the current ad and configuration. On
                            // click, AdClosingCallback may veto by returning anything other than
                            // Close; with no callback set, the ad always closes.
                            this.AdControls_CloseButton.SetData(new Tool.TrayMenuData() { data = mAdObj.GetAd(), conf = mAdObj.GetConf() }, new Action(() =>
                            {
                                try
                                {
                                    if (AdClosingCallback != null)
                                    {
                                        if (this.AdClosingCallback(this.mAdConf, this.mAdGet) == EActionResult.Close)
                                        {
                                            CloseAd();
                                        }
                                    }
                                    else
                                    {
                                        CloseAd();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogHelper.Log.Error("AdTextImageControl.CloseButtonClick", ex);
                                }
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Log.Error("AdTextImageControl.BeginInvoke", ex);
                    }
                })
                );
                // Runs on the calling worker thread, so AdLoadedCallback fires at most once, for
                // the first ad that passed the display and cap checks.
                if (IsFirst == true)
                {
                    if (AdLoadedCallback != null)
                    {
                        AdLoadedCallback(mAdObj.GetConf(), mAdObj.GetAd());
                    }
                    IsFirst = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("AdTextImageControl.SetAd", ex);
            }
        }

        /// <summary>
        /// Closing only collapses the control. The timers keep running, and a later SetAd makes it
        /// visible again.
        /// </summary>
        private void CloseAd()
        {
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    this.Visibility = Visibility.Collapsed;
                }));
            }
            catch (Exception ex) { LogHelper.Log.Error("AdTextImageControl.CloseAd", ex); }
        }

        /// <summary>
        /// 读取观看数量
        /// </summary>
        /// <param name="DisplayID">显示ID</param>
        /// <param name="IPAdID">投放ID</param>
        private int GetImpValue(long DisplayID, long IPAdID)
        {
            try
            {
                Privonex.AdSDK.LocalSQLite.LocalSQLite.LocalManage.AdManage mLocalManage = new Privonex.AdSDK.LocalSQLite.LocalSQLite.LocalManage.AdManage(AdConfig.AdDBPath);
                int Value = 0;
                if (mLocalManage != null)
                {
                    Value = mLocalManage.SelectImpValue(DisplayID.ToString(), IPAdID.ToString(), 0);
                }
                return Value;
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("AdTextImageControl.GetImpValue", ex);
                return 0;
            }
        }

        /// <summary>
        /// 存储观看数量
        /// </summary>
        /// <param name="DisplayID">显示ID</param>
        /// <param name="IPAdID">投放ID</param>
        /// <param name="ImpValue">观看数量</param>
        private void SetImpValue(long DisplayID, long IPAdID, int ImpValue)
        {
            try
            {
                Privonex.AdSDK.LocalSQLite.LocalSQLite.LocalManage.AdManage mLocalManage = new Privonex.AdSDK.LocalSQLite.LocalSQLite.LocalManage.AdManage(AdConfig.AdDBPath);
                if (mLocalManage != null)
                {
                    mLocalManage.UpdateImpValue(DisplayID.ToString(), IPAdID.ToString(), ImpValue);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("AdTextImageControl.GetImpValue", ex);
            }
        }

    }
}
