/*
 * Fills four labels of a dashboard tooltip from one MTotalDashboardItem: its Data, Ratio, Diffe
 * and Rate. UpdateData stores the item and passes the parameterless UpdateData to
 * InvokeHelper.InvokeOnCheck, the Loaded handler replays the stored item, and ClearData is
 * UpdateData with null. A null item sets every label to the missing-value placeholder.
 */
using Privonex.Platform.Client.Common.Util;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Report.Dashboard;
using Logging;
using System;
using System.Windows;

namespace Privonex.Platform.Client.Report.Dashboard
{
    /// <summary>
    /// 数据总览的提示
    /// </summary>
    public partial class TotalToolTip
    {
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
        public TotalToolTip()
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
                Loaded += TootTipControl_Loaded;
            }
            catch (Exception ex)
            {

                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ConstantsHelper.CALL_METHOD_FINISHED, ex);
            }
        }

        /// <summary>
        /// 加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TootTipControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Replays whatever arrived before loading; with no earlier update this is null and
                // the labels show placeholders.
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
        /// <param name="aData"></param>
        public void UpdateData(MTotalDashboardItem aData)
        {
            try
            {
                // Assigned first because the parameterless overload reads only this field.
                Data = aData;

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
                // Same effect as calling UpdateData with null.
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
            // All four labels are set in both branches, so no value from an earlier item is left
            // behind after a clear.
            if (Data == null)
            {
                Label_Data.Content = ConstantsHelper.MISSING_VALUE;
                Label_Ratio.Content = ConstantsHelper.MISSING_VALUE;
                Label_Diffe.Content = ConstantsHelper.MISSING_VALUE;
                Label_Rate.Content = ConstantsHelper.MISSING_VALUE;
            }
            else
            {
                // Values go into Content as given, with no formatting; Ratio and Diffe are not
                // shown by TotalItem's own text blocks.
                Label_Data.Content = Data.Data;
                Label_Ratio.Content = Data.Ratio;
                Label_Diffe.Content = Data.Diffe;
                Label_Rate.Content = Data.Rate;
            }
        }
        #endregion
    }
}
