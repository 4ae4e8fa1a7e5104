/*
 * A popup that closes itself when its host window is deactivated or moved, or gets a mouse press
 * outside the popup. Handlers are attached to the window when the popup opens and removed when it
 * closes, so the window holds them only while the popup is open.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Privonex.ExtensionKeyword.Client.ExControls.Controls
{
    public class ColumnPopup : Popup
    {
        public ColumnPopup() : base()
        {
            Opened += OnOpened;
            Closed += OnClosed;
        }

        private void OnClosed(object sender, System.EventArgs e)
        {
            Window.GetWindow(this).Deactivated -= OnWindowDeactivated;
            Window.GetWindow(this).LocationChanged -= OnLocationChanged;
            // A new delegate over the same method compares equal, so this removes the handler
            // added in OnOpened.
            Window.GetWindow(this).RemoveHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(OnWindowMouseDown));

        }

        private void OnOpened(object sender, System.EventArgs e)
        {
            Window.GetWindow(this).Deactivated += OnWindowDeactivated;
            Window.GetWindow(this).LocationChanged += OnLocationChanged;
            // PreviewMouseDown tunnels down from the window, so this sees every press before the
            // clicked element can handle it.
            Window.GetWindow(this).AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(OnWindowMouseDown));
        }

        private void OnWindowMouseDown(object sender, System.EventArgs e)
        {
            // A press over the popup leaves it open; any other press in the window closes it.
            if (!IsMouseOver)
            {
                IsOpen = false;
            }
        }

        private void OnLocationChanged(object sender, System.EventArgs e)
        {
            this.IsOpen = false;
        }

        private void OnWindowDeactivated(object sender, System.EventArgs e)
        {
            this.IsOpen = false;
        }
    }
}
