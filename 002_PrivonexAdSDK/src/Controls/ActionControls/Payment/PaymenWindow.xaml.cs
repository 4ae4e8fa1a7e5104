using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Privonex.AdSDK.Actions.Payment;
using Privonex.ClientShell.V2.Controls.Windows;

namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    /// <summary>
    /// Purchase window: shows the goods of the request, orders the chosen one, shows its pay link
    /// and waits for the payment. ReturnResult is true only when the order was paid.
    /// </summary>
    public partial class PaymenWindow : ShellPopupNoMenuWindow
    {
        private readonly PaymentFlow mFlow;

        private DispatcherTimer mPaidTimer;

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
            this.Loaded += PaymenWindow_Loaded;
            this.Closing += PaymenWindow_Closing;
        }

        private void PaymenWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Task.Run(() => mFlow.LoadGoods()).ContinueWith(t =>
            {
                this.GoodsDetailCompare_Goods.SetControlData(t.Result);
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void Button_Buy_Click(object sender, RoutedEventArgs e)
        {
            if (mFlow.Goods.Count == 0) return;
            var goods = mFlow.Goods[0];
            if (!mFlow.PlaceOrder(goods, 0, 0)) return;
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
