namespace App.Resources2
{
    /// <summary>
    /// The resource manager and culture that the accessor slices of ResourceStrings read and no slice defines.
    /// </summary>
    partial class ResourceStrings
    {
        private static global::System.Resources.ResourceManager resourceManagerInstance;

        /// <summary>
        /// The manager for this class's embedded resources, built on first use.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceLookup
        {
            get
            {
                if (resourceManagerInstance == null)
                    resourceManagerInstance = new global::System.Resources.ResourceManager("App.Resources2.ResourceStrings", typeof(ResourceStrings).Assembly);
                return resourceManagerInstance;
            }
        }

        /// <summary>
        /// Culture for every lookup; null follows the current thread's UI culture.
        /// </summary>
        internal static global::System.Globalization.CultureInfo resourceCulture;
    }
}
