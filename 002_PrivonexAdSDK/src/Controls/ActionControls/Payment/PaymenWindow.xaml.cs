using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Privonex.AdSDK.Actions.Payment;
using Privonex.ClientShell.V2.Controls.Windows;
using Privonex.MainSDK.V2.MyModels.Goods;

namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    /// <summary>
    /// Purchase window: lists the goods of the request (one GoodsNameItem each), shows the picked
    /// goods' detail and amounts (or, by 对比, the goods with details side by side), orders the
    /// picked goods and amount, shows its pay link and waits for the payment. ReturnResult is true
    /// only when the order was paid.
    /// </summary>
    public partial class PaymenWindow : ShellPopupNoMenuWindow
    {
        private readonly PaymentFlow mFlow;

        private DispatcherTimer mPaidTimer;

        /// <summary>
        /// 聚合支付: the one pay code any wallet scans.
        /// </summary>
        private const int PayWayAggregate = 1;

        private MGoodsItem mPickedGoods;

        public bool ReturnResult => mFlow.ReturnResult;

        public PaymenWindow(MPaymentData aData)
        {
            this.InitializeComponent();
            mFlow = new PaymentFlow(aData);
            this.Title = aData.Title;
            this.Label_Title.Content = aData.Title;
            this.Label_SourceDesc.Content = aData.SourceDesc;
            this.Border_Title.MouseLeftButtonDown += (s, e) => { try { DragMove(); } catch (Exception) { } };
            this.Button_Close.Click += (s, e) => Close();
            this.Button_Buy.Click += Button_Buy_Click;
            this.Button_Compare.Click += (s, e) => this.GoodsDetailCompare_Goods.Visibility = Visibility.Visible;
            this.GoodsDetailCompare_Goods.Button_Back.Click += (s, e) => this.GoodsDetailCompare_Goods.Visibility = Visibility.Collapsed;
            this.Loaded += PaymenWindow_Loaded;
            this.Closing += PaymenWindow_Closing;
            this.Closed += (s, e) => this.GoodsDetail_Goods.CloseGoodsDetailAsyncAdd();
        }

        private void PaymenWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Task.Run(() => mFlow.LoadGoods()).ContinueWith(t =>
            {
                foreach (var goods in t.Result)
                {
                    var item = new GoodsNameItem() { GoodsName = goods.GoodsName, GroupName = "Goods" };
                    item.Checked += (s, a) => ShowGoods(goods);
                    this.StackPanel_Goods.Children.Add(item);
                }
                if (this.StackPanel_Goods.Children.Count > 0)
                {
                    ((GoodsNameItem)this.StackPanel_Goods.Children[0]).IsChecked = true;
                }
                // The goods that carry details side by side, reached by the picker's 对比.
                if (mFlow.DetailGoods.Count > 0)
                {
                    this.GoodsDetailCompare_Goods.SetControlData(mFlow.DetailGoods);
                    this.Button_Compare.Visibility = Visibility.Visible;
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// The picked goods: its detail and its amounts, the first amount picked.
        /// </summary>
        private void ShowGoods(MGoodsItem aGoods)
        {
            mPickedGoods = aGoods;
            this.GoodsDetail_Goods.SetControlData(aGoods);
            this.ListBox_Amount.ItemsSource = (aGoods.AmountList ?? new List<AmountsItem>()).ConvertAll(a => new MAmountItem() { ID = a.ID, Unit = a.Unit, PayAmount = a.PayAmount, Discount = a.Discount });
            this.ListBox_Amount.SelectedIndex = 0;
        }

        private void Button_Buy_Click(object sender, RoutedEventArgs e)
        {
            var amount = this.ListBox_Amount.SelectedItem as MAmountItem;
            if (mPickedGoods == null || amount == null) return;
            if (!mFlow.PlaceOrder(mPickedGoods, amount.ID, PayWayAggregate)) return;
            this.TextBox_PayUrl.Text = mFlow.CodeUrl;
            this.TextBox_PayUrl.Visibility = Visibility.Visible;
            if (mPaidTimer == null)
            {
                mPaidTimer = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(2) };
                mPaidTimer.Tick += (s, a) => { if (mFlow.CheckPaid()) Close(); };
            }
            mPaidTimer.Start();
        }

        private void PaymenWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An unpaid order asks before the window goes.
            if (mFlow.ReturnResult || string.IsNullOrEmpty(mFlow.OrderId)) return;
            var tip = new PaymenCloseTipWindow() { Owner = this };
            tip.ShowDialog();
            if (!tip.ReturnResult)
            {
                e.Cancel = true;
                return;
            }
            mPaidTimer?.Stop();
        }
    }
}
