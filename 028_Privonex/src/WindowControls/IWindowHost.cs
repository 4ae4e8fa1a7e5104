/*
 * Lets code drive the window that hosts it, covering title, activation, closing, sizing and
 * visibility, while GetWindow still exposes the underlying ProWindow.
 */
using Privonex.Platform.Domain.Models.Page;
using System.Runtime.CompilerServices;

namespace WindowControls
{
    internal interface IWindowHost
    {
        void ToSetTitle(string title);

        /// <summary>   
        /// 子工具激活
        /// </summary>
        void ToActivate();

        /// <summary>   
        /// 关闭窗口
        /// </summary>
        void ToClose(bool breply = true);

        void ReSetSize();

        void ShowControl();
        void ToShow();
        void ToHide();

        Privonex.Platform.Client.CustomControls.Windows.ProWindow GetWindow();
    }
}
