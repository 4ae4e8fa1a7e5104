/*
 * Shows one dashboard total: a value, a trend image and a rate, plus a nested tooltip that
 * receives the same item, with a title and a title image set through dependency properties.
 * Callers pass an MTotalDashboardItem to UpdateData, which stores it and hands the parameterless
 * UpdateData to InvokeHelper.InvokeOnCheck; that overload reads only the stored field. The Loaded
 * handler replays the stored item, so data given before the control loads is shown once it does. A
 * null item, from ClearData or before any update, fills placeholders and clears the tooltip.
 */
using Privonex.Platform.Client.Common.Util;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Report.Dashboard;
using Logging;
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Privonex.Platform.Client.Report.Dashboard
{
    /// <summary>
    /// TotalItem.xaml 的交互逻辑
    /// </summary>
    public partial class TotalItem
    {
        #region 依赖属性

        /// <summary>
        /// 标题图片
        /// </summary>
        public static readonly DependencyProperty TitleImageProperty = DependencyProperty.Register(
            "TitleImage", typeof(BitmapImage), typeof(TotalItem), new PropertyMetadata(null));

        /// <summary>
        /// 标题图片
        /// </summary>
        public BitmapImage TitleImage
        {
            // Registered with a null default, so no title image shows until one is set.
            get { return (BitmapImage)GetValue(TitleImageProperty); }
            set { SetValue(TitleImageProperty, value); }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
            "Title", typeof(string), typeof(TotalItem), new PropertyMetadata(string.Empty));

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            // Registered with string.Empty as its default, so the getter returns an empty string
            // rather than null until a title is set.
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        #endregion

        #region 成员变量

        /// <summary>
        /// 数据
        /// </summary>
        private MTotalDashboardItem Data;

        #endregion

        #region 构   造

        /// <summary>
        /// 构造
        /// </summary>
        public TotalItem()
        {
            this.InitializeComponent();
            InitializeEvents();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitializeEvents()
        {
            try
            {
                Loaded += Frequency_Loaded;
            }
            catch (Exception ex)
            {

                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ConstantsHelper.CALL_METHOD_FINISHED, ex);
            }
        }

        /// <summary>
        /// On Frequency Loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frequency_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // If no update came before loading, Data is null here, which puts up the
                // missing-value placeholders.
                UpdateData(Data);
            }
            catch (Exception ex)
            {

                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ConstantsHelper.CALL_METHOD_STARTED, ex);
            }
        }
        #endregion

        #region Public

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="AData"></param>
        public void UpdateData(MTotalDashboardItem AData)
        {
            try
            {
                // Stored before the call so the refresh reads the new item, not the previous one.
                Data = AData;

                InvokeHelper.InvokeOnCheck(this, UpdateData, ConstantsHelper.CONST_STRING_1);
            }
            catch (Exception ex)
            {

                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ConstantsHelper.CONST_STRING_1, ex);
            }
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        public void ClearData()
        {
            try
            {
                // Clearing is the same as updating with null, and it clears the tooltip through
                // the same path.
                UpdateData(null);
            }
            catch (Exception ex)
            {

                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ConstantsHelper.CONST_STRING_2, ex);
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// Update Data.
        /// </summary>
        private void UpdateData()
        {
            // In the null branch the two text blocks get the placeholder, the trend image is
            // removed, and the tooltip is cleared rather than handed null.
            if (Data == null)
            {
                TextBlock_Data.Text = ConstantsHelper.MISSING_VALUE;

                Image_Trend.Source = null;

                TextBlock_Rate.Text = ConstantsHelper.MISSING_VALUE;
                ToolTip_TotalReport.ClearData();
            }
            else
            {
                // Data, Trend and Rate are used as given, with no formatting here.
                TextBlock_Data.Text = Data.Data;

                Image_Trend.Source = Data.Trend;

                TextBlock_Rate.Text = Data.Rate;
                // The whole item is forwarded so the nested tooltip can pick its own fields from
                // it.
                ToolTip_TotalReport.UpdateData(Data);
            }
        }
        #endregion
    }
}
