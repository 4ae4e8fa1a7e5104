using System.Globalization;
using System.Reflection;
using System.Resources;

namespace App
{
    /// <summary>
    /// The resource manager of this assembly's resource classes. The compiled .resx data of these
    /// classes is not in the repository: a lookup that finds no
    /// embedded resource set answers with the key it was asked for, as a lookup behind a hidden key
    /// does; an embedded entry, when there is one, is returned as usual.
    /// </summary>
    internal class KeyReturningResourceManager : ResourceManager
    {
        internal KeyReturningResourceManager(string baseName, Assembly assembly) : base(baseName, assembly)
        {
        }

        public override string GetString(string name, CultureInfo culture)
        {
            try
            {
                return base.GetString(name, culture) ?? name;
            }
            catch (MissingManifestResourceException)
            {
                return name;
            }
        }
    }
}
