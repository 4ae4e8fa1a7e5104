/*
 * Shows a window as a modal dialog while turning on the mask of its owner window, or of the
 * application's main window when no owner is set. Afterward it turns that mask off again only if
 * this call was the one that switched it on. OnClosed sets a flag so that a later ShowDialog
 * returns the stored DialogResult instead of showing the window again. The template part
 * superRootLayer is exposed as WindowLayer once the template is applied.
 */
using Bootstrap;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.ClientShell.V2.Controls.GeneralWindows
{
    public class PzPopupWindow : BaseWindow
    {
        private bool _isClosed;
        private Grid _superRootLayer;
        public PzPopupWindow() : base()
        {
            this.DefaultStyleKey = typeof(PzPopupWindow);
        }
        public override void OnApplyTemplate()
        {
            try
            {
                base.OnApplyTemplate();
                var root = GetTemplateChild("superRootLayer");
                if (root != null)
                {
                    _superRootLayer = root as Grid;
                }
            }
            catch (Exception err)
            {
                LogHost.GetInstance().GetLogger().Error("错误", err);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            _isClosed = true;
        }

        /// <summary>
        /// Window.ShowDialog is not virtual, so this method hides it; the mask handling runs only
        /// when the call is made through a PzPopupWindow-typed reference.
        /// </summary>
        public bool? ShowDialog()
        {
            BaseWindow ownerWindow = null;
            bool showMsakHasSet = false;
            try
            {

                if (_isClosed) return this.DialogResult;

                // If neither the owner nor the main window is a BaseWindow, ownerWindow is null
                // and no mask is touched.
                ownerWindow = (this.Owner == null) ? Application.Current.MainWindow as BaseWindow : this.Owner as BaseWindow;
                if (ownerWindow != null && (!ownerWindow.ShowMask))
                {
                    // Records that this call turned the mask on. A mask that was already showing,
                    // for example under an outer dialog, is left on when this dialog ends.
                    showMsakHasSet = true;
                    ownerWindow.ShowMask = true;
                }
                return base.ShowDialog();
            }
            catch (Exception err)
            {
                LogHost.GetInstance().GetLogger().Error("错误", err);
                // On an exception the result is false, and the finally block still turns off any
                // mask this call turned on.
                return false;
            }
            finally
            {
                if (ownerWindow != null)
                {
                    if (showMsakHasSet)
                    {
                        ownerWindow.ShowMask = false;
                    }
                }
            }
        }

        public override Grid WindowLayer => _superRootLayer;


    }
}
