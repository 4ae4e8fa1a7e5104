namespace DianjingResources
{
    /// <summary>
    /// The resource manager of DianjingResourceSet (360 Dianjing error codes, "Code_" keys), read by ErrorManager.
    /// </summary>
    internal partial class DianjingResourceSet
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
                    resourceMan = new global::App.KeyReturningResourceManager("DianjingResources.DianjingResourceSet", typeof(DianjingResourceSet).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
