namespace Platform.Domain
{
    /// <summary>
    /// The resource manager and culture that the accessor slices of Strings read and no slice defines.
    /// </summary>
    partial class Strings
    {
        private static global::System.Resources.ResourceManager resourceManagerInstance;

        /// <summary>
        /// The manager for this class's embedded resources, built on first use.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceManagerInstance == null)
                    resourceManagerInstance = new global::System.Resources.ResourceManager("Platform.Domain.Strings", typeof(Strings).Assembly);
                return resourceManagerInstance;
            }
        }

        /// <summary>
        /// Culture for every lookup; null follows the current thread's UI culture.
        /// </summary>
        internal static global::System.Globalization.CultureInfo resourceCulture;
    }
}
