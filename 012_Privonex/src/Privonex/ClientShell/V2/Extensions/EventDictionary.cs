namespace Privonex.ClientShell.V2.Extensions
{
    /// <summary>
    /// Template part names of the shell windows and their log texts.
    /// </summary>
    internal class EventDictionary
    {
        internal const string POPUP_WINDOW = "PART_PopupWindow";
        internal const string WINDOW_BORDER = "PART_WindowBorder";
        internal const string ERROR_DICTIONARY = "窗体应用模版过程中出现异常";
        internal const string DELAYACTION_DICTIONARY = "弹出窗口出现异常";
    }
}
