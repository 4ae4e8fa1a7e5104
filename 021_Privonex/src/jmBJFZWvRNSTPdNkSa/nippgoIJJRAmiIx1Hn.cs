using System.Reflection;
using G9abcaygbOQl1BuOjF;
using IUyH4skPLthedbYmw7;

namespace jmBJFZWvRNSTPdNkSa
{
    internal class nippgoIJJRAmiIx1Hn
    {
        private readonly static string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;

        private static J8vJN1dnOnLwl3XW6O instance;
        private static DDbQa9ZDVChpDZIKKK setting = J8vJN1dnOnLwl3XW6O.PcT9Hma6J;

        internal static DDbQa9ZDVChpDZIKKK Setting
        {
            get { return setting; }
            set { setting = value; }
        }

        internal static J8vJN1dnOnLwl3XW6O Instance
        {
            get
            {
                // Built from Setting as it stands on first read; changing Setting afterwards has
                // no effect until Instance is set to null.
                if (instance == null)
                {
                    instance = new J8vJN1dnOnLwl3XW6O(Setting, assemblyName);
                }
                return instance;
            }
            set { instance = value; }
        }
    }
}
