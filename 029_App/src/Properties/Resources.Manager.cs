namespace Properties
{
    /// <summary>
    /// The resource manager and culture that the accessor slices of Resources read and no slice defines.
    /// </summary>
    partial class Resources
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
                    resourceManagerInstance = new global::System.Resources.ResourceManager("Properties.Resources", typeof(Resources).Assembly);
                return resourceManagerInstance;
            }
        }

        /// <summary>
        /// Culture for every lookup; null follows the current thread's UI culture.
        /// </summary>
        internal static global::System.Globalization.CultureInfo resourceCulture;
    }
}
