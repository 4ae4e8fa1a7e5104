using System.Windows;
using Privonex.Platform.Domain.Enums;

namespace Privonex.Platform.Client.CustomControls.Windows
{
    /// <summary>
    /// 提示框
    /// </summary>
    public class MessageBoxHelper
    {
        public static MessageBoxResult Show(string aText, bool aTopmost)
        {
            return Show(aText, string.Empty, MessageBoxButton.OK, EMessageBoxImage.Information, aTopmost);
        }

        public static MessageBoxResult Show(string aText, string aCaption, bool aTopmost)
        {
            return Show(aText, aCaption, MessageBoxButton.OK, aTopmost);
        }

        public static MessageBoxResult Show(string aText, string aCaption, MessageBoxButton aButton = MessageBoxButton.OK, bool aTopmost = false)
        {
            return Show(aText, aCaption, aButton, EMessageBoxImage.Information, aTopmost);
        }

        public static MessageBoxResult Show(string aText, string aCaption, MessageBoxButton aButton, EMessageBoxImage aImage, bool aTopmost)
        {
            MessageBoxImage image = aImage == EMessageBoxImage.Information ? MessageBoxImage.Information
                : aImage == EMessageBoxImage.Warning ? MessageBoxImage.Warning : MessageBoxImage.Error;
            return MessageBox.Show(aText, aCaption, aButton, image, MessageBoxResult.None, aTopmost ? MessageBoxOptions.DefaultDesktopOnly : MessageBoxOptions.None);
        }
    }
}
