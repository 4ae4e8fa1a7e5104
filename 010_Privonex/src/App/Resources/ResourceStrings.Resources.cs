namespace App.Resources
{
    /// <summary>
    /// The designer members of ResourceStrings (resource manager and culture) that its accessor files use.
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
                    resourceMan = new global::App.KeyReturningResourceManager("App.Resources.ResourceStrings", typeof(ResourceStrings).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
