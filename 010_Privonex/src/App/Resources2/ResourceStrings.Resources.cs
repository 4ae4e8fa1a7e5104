namespace App.Resources2
{
    /// <summary>
    /// The resource manager of ResourceStrings (Baidu error codes, "Code_" keys), read by ErrorManager.
    /// </summary>
    internal partial class ResourceStrings
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// null: the thread's current UI culture.
        /// </summary>
        internal static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::App.KeyReturningResourceManager("App.Resources2.ResourceStrings", typeof(ResourceStrings).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
