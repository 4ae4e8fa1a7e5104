/*
 * Sets up a window whose style comes from a named entry in a resource dictionary loaded at
 * construction, and binds the standard caption commands (close, maximize, minimize, restore) to
 * act on this window. Whether maximize, minimize and restore are enabled depends on the current
 * ResizeMode. After the template is applied, the part named superRootLayer is looked up and
 * exposed as WindowLayer. Errors in construction or template application are logged rather than
 * thrown.
 */
using Bootstrap;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace Privonex.ClientShell.V2.Controls.GeneralWindows
{
    public class ProWindow : BaseWindow
    {
        /// <summary>
        /// Stays null until OnApplyTemplate finds a template part of that name, and also stays null
        /// if that part is not a Grid.
        /// </summary>
        private Grid _superRootLayer;
        public ProWindow()
            : base()
        {

            try
            {
                this.DefaultStyleKey = typeof(ProWindow);
                // If LoadComponent returns something other than a ResourceDictionary, the indexing
                // below throws. The exception is logged, and none of the command bindings that
                // follow are added.
                var resource = Application.LoadComponent(new Uri(@"/Privonex.ClientShell.V2;component/Themes/V1/Controls/SystemWindows.xaml", UriKind.Relative)) as ResourceDictionary;
                // A missing key makes the indexer return null, so Style is set to null instead of
                // failing.
                this.Style = resource["ProWindowStyle"] as Style;

                this.CommandBindings.Add(new CommandBinding(SystemCommands.CloseWindowCommand, (e, t) => SystemCommands.CloseWindow(this)));

                // Maximize and restore are enabled only for CanResize or CanResizeWithGrip.
                // Minimize also stays enabled for CanMinimize, and is disabled only for NoResize.
                this.CommandBindings.Add(new CommandBinding(SystemCommands.MaximizeWindowCommand, (e, t) => SystemCommands.MaximizeWindow(this), (e, t) => { t.CanExecute = this.ResizeMode == ResizeMode.CanResize || this.ResizeMode == ResizeMode.CanResizeWithGrip; }));
                this.CommandBindings.Add(new CommandBinding(SystemCommands.MinimizeWindowCommand, (e, t) => SystemCommands.MinimizeWindow(this), (e, t) => { t.CanExecute = this.ResizeMode != ResizeMode.NoResize; }));
                this.CommandBindings.Add(new CommandBinding(SystemCommands.RestoreWindowCommand, (e, t) => SystemCommands.RestoreWindow(this), (e, t) => { t.CanExecute = this.ResizeMode == ResizeMode.CanResize || this.ResizeMode == ResizeMode.CanResizeWithGrip; }));

            }
            catch (Exception err)
            {
                LogHost.GetInstance().GetLogger().Error("错误", err);
            }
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
        /// <summary>
        /// Returns null until the template has been applied and contains a Grid named
        /// superRootLayer.
        /// </summary>
        public override Grid WindowLayer => _superRootLayer;


    }
}
