/*
 * Stores one display name string, read and replaced through two methods.
 */
namespace Preferences
{
    internal class UserSettings
    {
        /// <summary>
        /// Stays null until SetDisplayName is first called.
        /// </summary>
        private string displayName;

        internal string DisplayName() => displayName; internal void SetDisplayName(string value) => displayName = value;
    }
}
