/*
 * Builds a side-by-side comparison of goods. For each item that has detail data, it creates a
 * GoodsDetailCompareItem, fills it, wraps it in a grey bordered Border and appends it to
 * StackPanel_Compare. Control creation and layout go through InvokeEx, while filling each item
 * runs on the calling thread. The contact button and agreement text report clicks to
 * ClickUrlHelper under fixed labels and log any errors.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    public partial class GoodsDetailCompare
    {
        public GoodsDetailCompare()
        {
            this.InitializeComponent();

            this.InitData();
        }

        #region 初始化组件数据和绑定事件
        private void InitData()
        {
            try
            {
                //联系客服按钮
                this.Button_Contact.Click += (a, b) =>
                {
                    try
                    {
                        Privonex.AdSDK.Common.ClickUrlHelper.SetClientUrlEvent("客服中心");
                    }
                    catch (Exception ex)
                    {
                        AdLogProxy.GetInstance().LogMySDK().Error("打开客服中心失败", ex);
                    }
                };

                //入网协议
                this.TextBlock_Agreement.MouseLeftButtonDown += (a, b) =>
                {
                    try
                    {
                        Privonex.AdSDK.Common.ClickUrlHelper.SetClientUrlEvent("入网协议");
                    }
                    catch (Exception ex)
                    {
                        AdLogProxy.GetInstance().LogMySDK().Error("打开入网协议失败", ex);
                    }
                };
            }
            catch (Exception ex)
            {
                // Reached only if wiring the handlers fails; errors thrown by the handlers
                // themselves are caught inside each handler.
                AdLogProxy.GetInstance().LogMySDK().Error("", ex);
            }
        }
        #endregion

        #region 绑定货物对比数据
        internal void SetControlData(List<MainSDK.V2.MyModels.Goods.GoodsItem> items)
        {
            try
            {
                // Null or empty input leaves the panel unchanged. Existing columns are never
                // removed here, so each call appends to what is already shown.
                if (items == null || items.Count == 0)
                {
                    return;
                }

                //绘制 的界面
                int _Index = 0;
                foreach (MainSDK.V2.MyModels.Goods.GoodsItem goods in items)
                {
                    // Items without GoodsDetail are skipped and do not advance _Index.
                    if (goods.GoodsDetail != null)
                    {
                        AdSDK.Actions.Payment.GoodsDetailCompareItem _CompareItem = null;
                        // The item control is created inside InvokeEx, but its SetControlData call
                        // runs on the calling thread.
                        Privonex.QRScan.PublicHelper.InvokeEx(this, () =>
                        {
                            _CompareItem = new Actions.Payment.GoodsDetailCompareItem();
                        });

                        _CompareItem.SetControlData(goods);

                        Privonex.QRScan.PublicHelper.InvokeEx(this, () =>
                        {
                            System.Windows.Controls.Border border = new System.Windows.Controls.Border();
                            // The first column gets a full border, and later ones omit the left
                            // edge so that adjacent columns share a single 1px line. With three
                            // items the thicknesses are 1,1,1,1 and then 0,1,1,1 twice.
                            if (_Index == 0)
                            {
                                border.BorderThickness = new Thickness(1);
                            }
                            else
                            {
                                border.BorderThickness = new Thickness(0, 1, 1, 1);
                            }
                            border.BorderBrush = new System.Windows.Media.SolidColorBrush()
                            {
                                Color = ((System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#DBDBDB"))
                            };

                            border.Child = _CompareItem;
                            this.StackPanel_Compare.Children.Add(border);
                            // Counts only the columns actually added, which drives the border
                            // choice above.
                            _Index++;
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                AdLogProxy.GetInstance().LogMySDK().Error("绑定GoodsDetailCompare组件数据失败", ex);
            }
        }
        #endregion
    }
}
