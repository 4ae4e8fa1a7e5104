/*
 * Shows one goods item's title, logo and detail list, preparing the data on a background worker
 * and applying it to the controls through InvokeEx. SetControlData stamps each request with a new
 * value of a static counter and queues it. The worker started in InitData takes tasks one at a
 * time and skips any task whose stamp no longer matches the counter. For a current task it fetches
 * logo bytes if needed and updates the controls. CloseGoodsDetailAsyncAdd stops the worker by
 * queueing a null task.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Windows;

namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    public partial class GoodsDetail
    {
        #region 定义的全局变量
        /// <summary>
        /// Static, so every GoodsDetail instance shares it: a SetControlData call on any instance
        /// makes tasks already queued on all instances stale.
        /// </summary>
        private static int mRequestCount = 0;

        //异步添加订单详情队列
        BlockingCollection<MGoodsDetailTask> _goodsDetailTasks;
        //异步添加订单详情的线程
        Thread _asyncAddGoodsDetailThread;
        //标记异步线程是否结束
        private bool _IsEnd = false;

        //数值发生改变时触发
        public Action ValueChanged;
        #endregion

        #region 构造方法和初始化==========================
        public GoodsDetail()
        {
            this.InitializeComponent();

            this.InitData();
        }

        private void InitData()
        {
            try
            {
                // The queue is unbounded, and Take blocks the worker until SetControlData or
                // CloseGoodsDetailAsyncAdd adds an item.
                this._goodsDetailTasks = new BlockingCollection<MGoodsDetailTask>();

                if (this._asyncAddGoodsDetailThread == null)
                {
                    this._asyncAddGoodsDetailThread = new Thread(new ThreadStart(ExecuteAsyncAddGoodsDetails));
                    // Background, so the worker does not keep the process alive at exit.
                    this._asyncAddGoodsDetailThread.IsBackground = true;
                    this._asyncAddGoodsDetailThread.Start();
                }

                //首页
                this.Button_HomePage.Click += (a, b) =>
                {
                    // Reports the click to ClickUrlHelper under a fixed label; the contact button
                    // below does the same with its own label.
                    Common.ClickUrlHelper.SetClientUrlEvent("首页");
                };

                //客服中心
                this.Button_Contact.Click += (a, b) =>
                {
                    Common.ClickUrlHelper.SetClientUrlEvent("客服中心");
                };
            }
            catch (Exception ex)
            {
                // A failure here is only logged; the control is still constructed, possibly
                // without its worker or button handlers.
                AdLogProxy.GetInstance().LogMySDK().Error("商品详情组件初始化失败", ex);
            }
        }
        #endregion

        #region 异步添加货物详情组件绑定数据
        //异步添加
        private void ExecuteAsyncAddGoodsDetails()
        {
            try
            {
                // _IsEnd is checked only after Take returns, which is why closing also queues a
                // null item to wake the worker.
                while (!this._IsEnd)
                {
                    try
                    {
                        MGoodsDetailTask rTask = this._goodsDetailTasks.Take();
                        // During this pause further SetControlData calls can advance the counter,
                        // so the task just taken becomes stale and is skipped.
                        Thread.Sleep(100);
                        // A null item is the stop signal queued by CloseGoodsDetailAsyncAdd.
                        if (rTask == null)
                        {
                            return;
                        }
                        else if (rTask.TaskState == GoodsDetail.mRequestCount)
                        {
                            // Reached only for the newest request: a task stamped 3 while the
                            // counter is 5 falls through and is dropped. The title falls back from
                            // GoodsDetail.Title to GoodsName, and if both are empty the label is
                            // hidden later.
                            string _Title = rTask.ReqData.GoodsName;
                            if (rTask.ReqData.GoodsDetail != null && !string.IsNullOrEmpty(rTask.ReqData.GoodsDetail.Title))
                            {
                                _Title = rTask.ReqData.GoodsDetail.Title;
                            }

                            //标题颜色
                            string _Color = "#333333";
                            if (rTask.ReqData.GoodsDetail != null && !string.IsNullOrEmpty(rTask.ReqData.GoodsDetail.TitleColor))
                            {
                                _Color = rTask.ReqData.GoodsDetail.TitleColor;
                                // Adds the leading # so a value such as 333333 becomes #333333,
                                // the form ColorConverter parses.
                                if (!_Color.StartsWith("#"))
                                {
                                    _Color = "#" + _Color;
                                }
                            }

                            //Logo
                            if (rTask.ReqData.GoodsDetail != null && !string.IsNullOrEmpty(rTask.ReqData.GoodsDetail.Logo))
                            {
                                // The logo is fetched only when no bytes are stored yet, and the
                                // result is written back onto the request object, so showing the
                                // same MGoodsItem again reuses it.
                                if (rTask.ReqData.GoodsDetail.LogoByte == null || rTask.ReqData.GoodsDetail.LogoByte.Length == 0)
                                {
                                    rTask.ReqData.GoodsDetail.LogoByte = IO.FileHelper.GetImgStreamByHtmlSrc(rTask.ReqData.GoodsDetail.Logo);
                                }
                            }
                            byte[] _LogoByte = null;
                            // Empty arrays count as no logo, so the image is collapsed instead of
                            // being decoded from zero bytes.
                            if (rTask.ReqData.GoodsDetail != null && rTask.ReqData.GoodsDetail.LogoByte != null && rTask.ReqData.GoodsDetail.LogoByte.Length > 0)
                            {
                                _LogoByte = rTask.ReqData.GoodsDetail.LogoByte;
                            }

                            //明细列表
                            List<MainSDK.V2.MyModels.Goods.ResGoodsDetailItem> _ItemsSource = null;
                            // An empty Items list is treated like a missing one, so the tip grid
                            // is shown instead of the list.
                            if (rTask.ReqData.GoodsDetail != null && rTask.ReqData.GoodsDetail.Items != null && rTask.ReqData.GoodsDetail.Items.Count > 0)
                            {
                                _ItemsSource = rTask.ReqData.GoodsDetail.Items;
                            }

                            // The stamp is checked again after the logo fetch, so a request
                            // superseded during the download never touches the controls.
                            if (rTask.TaskState == GoodsDetail.mRequestCount)
                            {
                                // Every control change happens inside this callback, because WPF
                                // elements may only be touched from their own thread. The worker
                                // has already prepared all the values it uses.
                                Privonex.QRScan.PublicHelper.InvokeEx(this, () =>
                                    {
                                        //标题
                                        if (string.IsNullOrEmpty(_Title))
                                        {
                                            this.Label_Title.Content = string.Empty;
                                            this.Label_Title.Visibility = Visibility.Collapsed;
                                        }
                                        else
                                        {
                                            this.Label_Title.Content = _Title;
                                            this.Label_Title.Foreground = new System.Windows.Media.SolidColorBrush()
                                            {
                                                Color = ((System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(_Color))
                                            };
                                            this.Label_Title.Visibility = Visibility.Visible;
                                        }

                                        //logo
                                        if (_LogoByte == null)
                                        {
                                            this.Image_Logo.Source = null;
                                            this.Image_Logo.Visibility = Visibility.Collapsed;
                                        }
                                        else
                                        {
                                            System.Windows.Media.Imaging.BitmapImage bImg = new System.Windows.Media.Imaging.BitmapImage();
                                            bImg.BeginInit();
                                            bImg.StreamSource = new System.IO.MemoryStream(_LogoByte);
                                            bImg.EndInit();
                                            this.Image_Logo.Source = bImg;
                                            this.Image_Logo.Visibility = Visibility.Visible;
                                        }

                                        //列表
                                        if (_ItemsSource == null || _ItemsSource.Count == 0)
                                        {
                                            // With no items the list is cleared and the tip grid
                                            // replaces the detail grid.
                                            this.ListBox_Detail.ItemsSource = null;
                                            this.Grid_Detail.Visibility = Visibility.Collapsed;
                                            this.Grid_Tip.Visibility = Visibility.Visible;
                                        }
                                        else
                                        {
                                            this.ListBox_Detail.ItemsSource = _ItemsSource;
                                            this.Grid_Detail.Visibility = Visibility.Visible;
                                            this.Grid_Tip.Visibility = Visibility.Collapsed;
                                        }
                                    });
                            }
                        }
                    }
                    catch (Exception _ex)
                    {
                        // Per-task errors are logged and the loop goes on to the next task.
                        AdLogProxy.GetInstance().LogMySDK().Error("异步添加交易订单详情明细失败", _ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only failures outside the per-task try reach here, and they end the worker.
                AdLogProxy.GetInstance().LogMySDK().Error("异步添加交易订单详情明细异常", ex);
            }
        }

        //添加订单详情
        internal void SetControlData(MGoodsItem req)
        {
            try
            {
                lock (this._goodsDetailTasks)
                {
                    // Each task gets the counter value that is current after its increment. For
                    // example, if the counter is 4, this task is stamped 5, and any queued task
                    // stamped 4 will be skipped.
                    System.Threading.Interlocked.Increment(ref mRequestCount);
                    MGoodsDetailTask task = new MGoodsDetailTask()
                    {
                        ReqData = req,
                    };
                    task.TaskState = mRequestCount;
                    this._goodsDetailTasks.Add(task);
                }
            }
            catch (Exception ex)
            {
                AdLogProxy.GetInstance().LogMySDK().Error("添加交易订单详情明细失败", ex);
            }
        }
        #endregion

        #region 主动释放释放线程、任务
        //主动取消异步加载线程、加载任务
        internal void CloseGoodsDetailAsyncAdd()
        {
            try
            {
                // The null wakes a worker blocked in Take. Tasks queued before it are still taken
                // first, since the queue is first-in first-out.
                this._goodsDetailTasks.Add(null);
                this._IsEnd = true;
            }
            catch (Exception ex)
            {
                AdLogProxy.GetInstance().LogMySDK().Error("主动取消异步加载交易订单详情明细线程失败", ex);
            }
        }
        #endregion
    }
}
