/*
 * Shows the workbench count as the text of ToggleButton_Workbench. Init draws the current count
 * once, then subscribes to WorkbenchManager.CountChangeEvent so that each later change redraws it.
 * The redraw in Method runs through InvokeHelper.Invoke with this control rather than being called
 * directly from the event.
 */
using Privonex.MainSDK;
using Privonex.MainSDK.V2;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Page;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfAnimatedGif;

namespace Privonex.Platform.Client.Controls
{
    public partial class WorkbenchButton : UserControl
    {
        public WorkbenchButton()
        {
            InitializeComponent();
            Init();
        }

        void Init()
        {
            try
            {
                // Drawing before subscribing makes the button show the right count even if no
                // change event ever fires.
                ChangeUI();
                Client.Manager.WorkbenchManager.CountChangeEvent += WorkbenchManager_CountChangeEvent;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Enums_Doc.Common_Str.f17255, ex);
            }
        }

        void WorkbenchManager_CountChangeEvent()
        {
            try
            {
                ChangeUI();

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Enums_Doc.Common_Str.f17266, ex);
            }
        }
        void ChangeUI()
        {
            InvokeHelper.Invoke(this, new Action(Method), string.Empty);

        }
        void Method()
        {
            int count = Client.Manager.WorkbenchManager.Count;
            // Zero or a negative count gives blank text, a count over 99 shows a fixed caption
            // string, and anything else shows the number: 0 gives empty, 42 gives "42", and 150
            // gives the caption.
            if (count <= 0)
            {
                this.ToggleButton_Workbench.Content = string.Empty;
            }
            else if (count > 99)
            {
                this.ToggleButton_Workbench.Content = Enums_Doc.Common_Str.f17274;
            }
            else
            {
                this.ToggleButton_Workbench.Content = count.ToString();
            }

        }

    }
}
