using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Window;

namespace Privonex.Platform.Client.CustomControls.Windows
{
    /// <summary>
    /// 等待窗口：显示说明文字，后台执行给定的工作，完成后自行关闭
    /// </summary>
    public class LoadingWindow : ProWindow
    {
        private readonly MLoadingWindowData mData;
        private bool mDone;

        public LoadingWindow(MLoadingWindowData aData)
        {
            mData = aData;
            Width = 300;
            Height = 120;
            ResizeMode = ResizeMode.NoResize;
            Content = new TextBlock { Text = aData.Desc, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center };
            Loaded += (s, e) => Task.Factory.StartNew(Run);
            Closing += OnClosing;
        }

        private void Run()
        {
            if (mData.Delay > 0) Thread.Sleep(mData.Delay);
            mData.Callback?.Invoke(this, mData.Param);
            if (mData.Keep > 0) Thread.Sleep(mData.Keep);
            mDone = true;
            InvokeHelper.BeginInvoke(this, Close, "LoadingWindow.Run");
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
            // 不可关闭时，工作完成前不许关
            if (!mData.CanClose && !mDone) e.Cancel = true;
        }

        /// <summary>
        /// aModal 为真时模态显示
        /// </summary>
        public void ToShowDialog(bool aModal)
        {
            if (aModal) ShowDialog(); else Show();
        }
    }
}
