/*
 * Renders a word cloud image from chart data and opens a popup of domains when a word is clicked.
 * The public DrawWordCloud pairs each cloud item with its keyword, weights each keyword by its
 * number of domains, and passes the result to the private overload. That overload lays the words
 * out on a mask bitmap sized to the grid and shows the frozen bitmap. The last WordCloud, items
 * and keywords are kept in fields so the click handler can map a point back to a word and its
 * domains. Resizes are debounced on the thread pool and redraw from the last stored data, so the
 * drawing code marshals every UI access through the Dispatcher or InvokeHelper.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Privonex.Compete.Common;
using Privonex.Compete.Common.CommonModel;
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using Privonex.Compete.Client.ExControls.CustomWordCloud;
using System.IO;
using ClientSession;
using Logging;

using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// WordCloudView.xaml 的交互逻辑
    /// </summary> 
    public partial class WordCloudView
    {
        /// <summary>
        /// Layout from the most recent draw; it stays null until the first draw, so a click before
        /// then throws inside the handler and is only logged.
        /// </summary>
        WordCloud wordCloud;
        List<MRCompeteKeywordColudItem> items;
        List<keywordItem> keywords;
        /// <summary>
        /// The last data passed to DrawWordCloud, kept so a resize can redraw without new input.
        /// </summary>
        MChartsData mChartsData = new MChartsData();
        /// <summary>
        /// Timestamp of the latest resize event, shared by the debounce workers.
        /// </summary>
        DateTime Now;
        System.Windows.Size initSize;
        bool isFirstDraw = true;
        public WordCloudView()
        {
            InitializeComponent();

            Image_WordCloud.MouseUp += Image_WordCloud_MouseUp;
        }

        private void Image_WordCloud_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Pro.Compete.Client.Common.TrackCompeteManager.ClickV2Async(Pro.Compete.Client.Common.ECompeteModuleCodeV2.分析日志, 3002001, "点击词云");
            try
            {
                Point point = e.GetPosition(Image_WordCloud);

                // Words are searched from last placed to first, so where bounds overlap, the word
                // placed later wins.
                var selectWord = wordCloud.PlacedWords.Reverse().FirstOrDefault(word => word.GetBounds().Contains(((int)point.X), ((int)point.Y)));
                if (selectWord != null)
                {
                    // The text is matched back to a keyword and then, by keywordId, to the cloud
                    // item that holds its domains; if either lookup fails, no popup opens.
                    var keyword = keywords.FirstOrDefault(a => a.keyword == selectWord.GetText());
                    if (keyword != null)
                    {
                        var temkeyword = items.FirstOrDefault(a => a.keywordId == keyword.keywordId);
                        if (temkeyword != null)
                        {
                            var pop = new DomainPopup(temkeyword.domains);

                            pop.PlacementTarget = this;
                            pop.PlacementRectangle = new Rect(point, new Size(selectWord.GetBounds().Size.Width, 5));
                            // Resetting IsOpen to false before setting it to true makes the popup
                            // reopen at the new placement even if it was already open.
                            pop.IsOpen = false;

                            pop.IsOpen = true;

                            pop.Focus();
                            // StaysOpen is set only after the popup opens and takes focus, so a
                            // click elsewhere then closes it.
                            pop.StaysOpen = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("点击获取词云失败", ex);
            }
        }

        private void WordCloudView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Debounce: each event stamps Now and waits 200 ms, and only a worker whose stamp is
            // still the latest redraws. For events at 0 ms and 100 ms, the first wakes at 200 ms,
            // sees a newer stamp and skips, and the second redraws at 300 ms.
            System.Threading.ThreadPool.QueueUserWorkItem(delegate (object o)
            {
                var now = Now = DateTime.Now;
                System.Threading.Thread.Sleep(200);
                if (Now == now)
                {
                    DrawWordCloud(mChartsData);
                }
            });
        }

        /// <summary>
        /// 绘制词云
        /// </summary>
        /// <param name="aChartsData"></param>
        public void DrawWordCloud(MChartsData aChartsData)
        {
            try
            {
                // Stored before drawing so later resizes reuse this data even if drawing fails.
                mChartsData = aChartsData;
                //开始加载动画
                InvokeHelper.Invoke(SessionManager.ParentWindow, () =>
                 {
                     ImageAwesome_Spinner.Visibility = Visibility.Visible;
                 });
                items = aChartsData.RepeatCloud;
                var keysValues = new Dictionary<string, int>();
                keywords = new List<keywordItem>();
                // A null RepeatCloud makes this loop throw; the catch logs it, and finally still
                // hides the spinner.
                foreach (var item in items)
                {
                    var analysisdta = aChartsData.AnalysisDetails;
                    if (analysisdta != null)
                    {
                        var keyword = analysisdta.Keywords.FirstOrDefault(a => a.keywordId == item.keywordId);
                        if (keyword != null)
                        {
                            keywords.Add(keyword);
                            // Only the first item for a given keyword text sets its weight, and
                            // empty texts are skipped. keywords still gets one entry for each
                            // matched item.
                            if (!string.IsNullOrEmpty(keyword.keyword) && !keysValues.ContainsKey(keyword.keyword))
                            {
                                keysValues[keyword.keyword] = item.domains.Count;
                            }
                        }
                    }
                }
                // Orders by descending domain count. For example, A with 3 domains and B with 5
                // become {B:5, A:3}.
                keysValues = keysValues.OrderByDescending(a => a.Value).ToDictionary(a => a.Key, p => p.Value);
                DrawWordCloud(keysValues);
            }
            catch (Exception eff)
            {
                LogContext.GetDefaultParent().Print.Error("绘制词云失败", eff);
            }
            finally
            {
                // Runs in finally so the spinner is hidden even when drawing fails.
                InvokeHelper.Invoke(SessionManager.ParentWindow, () =>
                {
                    ImageAwesome_Spinner.Visibility = Visibility.Collapsed;
                });
            }
        }

        /// <summary>
        /// 词云实现方法
        /// </summary>
        /// <param name="keysValues"></param>
        /// <returns></returns>
        private bool DrawWordCloud(Dictionary<string, int> keysValues)
        {
            int _width = 0;
            int _height = 0;
            BitmapSource _btSource;
            try
            {
                // The grid size must be read on the UI thread because this method can run on a
                // thread-pool worker after a resize.
                this.Dispatcher.Invoke(() =>
                {
                    _width = (int)(WordCloud_Grid.ActualWidth);
                    _height = (int)(WordCloud_Grid.ActualHeight);
                });

                if (isFirstDraw)
                {
                    // Records the grid size seen on the very first draw only.
                    initSize = new System.Windows.Size(_width, _height);
                    isFirstDraw = false;
                }

                //初始化 WordCloud
                System.Drawing.Bitmap bit = new System.Drawing.Bitmap(System.Windows.Application.GetResourceStream(new Uri(Url_ImageReplace.WordCloudMaskUri, UriKind.Absolute)).Stream);
                // A new WordCloud is built on each draw, which replaces the layout that the click
                // handler tests against.
                wordCloud = new WordCloud(_width, _height, bit);
                _btSource = wordCloud.Draw(keysValues);
                // Freezing lets a bitmap created on a worker thread be assigned to the Image on
                // the UI thread.
                _btSource.Freeze();
                this.Dispatcher.Invoke(() =>
                {
                    Image_WordCloud.Source = _btSource;
                });
                return true;
            }
            catch (Exception eff)
            {
                LogContext.GetDefaultParent().Print.Error("绘制词云方法失败", eff);
                // Returns false after logging; nothing is displayed, and the previous image stays
                // in place.
                return false;
            }
        }

        /// <summary>
        /// 清除词云图
        /// </summary>
        public void ClearCloud()
        {
            try
            {
                // Dispatched so callers on any thread can clear the image; wordCloud, items and
                // keywords keep their last values.
                this.Dispatcher.Invoke(() =>
                {
                    Image_WordCloud.Source = null;
                });
            }
            catch (Exception eff)
            {
                LogContext.GetDefaultParent().Print.Error(eff);
            }
        }
    }
}
