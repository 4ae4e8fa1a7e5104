/*
 * Defines a modal popup based on BaseWindow. Its template supplies the grid that BaseWindow uses
 * as its window layer. Its ShowDialog turns on the mask of the owner, or of the main window when
 * there is no owner, for as long as the dialog is open. OnApplyTemplate must have run before
 * WindowLayer is non-null. Once OnClosed has run, ShowDialog returns the stored DialogResult
 * without showing anything.
 */
using Bootstrap;
using Privonex.ClientShell.V2.Extensions;
using Privonex.ClientShell.V2.Manager;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.ClientShell.V2.Controls.GeneralWindows
{
    /// <summary>
    /// 弹出窗口无菜单
    /// </summary>
    public class PopupNoMenuWindow : BaseWindow
    {
        public PopupNoMenuWindow()
        {
            this.DefaultStyleKey = typeof(PopupNoMenuWindow);
        }



        #region 其他的强控件依赖属性

        /// <summary>
        /// 弹出层
        /// </summary>
        public override Grid WindowLayer => _PopupWindow;

        /// <summary>
        /// Null until OnApplyTemplate finds the popup part; a part that is not a Grid also leaves
        /// it null because of the as cast.
        /// </summary>
        private Grid _PopupWindow;

        /// <summary>
        /// 是否正在关闭的标识
        /// </summary>
        private bool _IsClosing = false;


        #endregion


        /// <summary>
        /// 应用窗体模板 仅加载一次
        /// </summary>
        public override void OnApplyTemplate()
        {
            try
            {
                base.OnApplyTemplate();


                //弹出层 备选按钮的基层布局
                var popupWindowTemp = GetTemplateChild(EventDictionary.POPUP_WINDOW);
                if (popupWindowTemp is not null)
                    _PopupWindow = popupWindowTemp as Grid;

            }
            catch (Exception ex)
            {
                LogHost.GetInstance().GetLogger().Error(EventDictionary.ERROR_DICTIONARY, ex);
            }
        }


        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            _IsClosing = true;
        }


        /// <summary>
        /// Declared with new, so this masking runs only when the call is made through a reference
        /// typed as this class.
        /// </summary>
        public new bool? ShowDialog()
        {


            BaseWindow? mainWind = null;
            bool showMask = false;
            try
            {
                if (_IsClosing) return this.DialogResult;

                if (Owner is null)
                    mainWind = System.Windows.Application.Current.MainWindow as BaseWindow;
                else
                    mainWind = Owner as BaseWindow;

                if (mainWind is not null)
                {
                    // Sets the mask only if it was off and records that in showMask, so a dialog
                    // opened over an already masked window leaves clearing to whoever set it.
                    if (!mainWind.ShowMask)
                    {
                        showMask = true;
                        mainWind.ShowMask = true;
                    }
                }


                return base.ShowDialog();
            }
            catch (Exception ex)
            {
                LogHost.GetInstance().GetLogger().Error(EventDictionary.DELAYACTION_DICTIONARY, ex);
                return false;
            }
            finally
            {
                if (mainWind is not null)
                {
                    if (showMask)
                    {
                        mainWind.ShowMask = false;
                    }
                }


            }
        }

    }
}
