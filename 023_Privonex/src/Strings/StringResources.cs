/*
 * Exposes one localized resource text as a static field.
 */
namespace Strings
{
    internal class StringResources
    {
        internal static readonly string LoadedText = view_launcher.Properties.Resources.Lw7nvHisej;
    }
}
