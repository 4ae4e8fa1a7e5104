namespace App.Resources
{
    /// <summary>
    /// The resource manager and culture that the accessor slices of LocalizedStrings read and no slice defines.
    /// </summary>
    partial class LocalizedStrings
    {
        /// <summary>
        /// The same manager as Resources, under the name the accessors of other slices use.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get { return Resources; }
        }

        /// <summary>
        /// The same manager as Resources, under the name the accessors of other slices use.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceLookup
        {
            get { return Resources; }
        }
    }
}
