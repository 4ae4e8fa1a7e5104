/*
 * Holds static logging settings for the executing assembly: a level, defaulting to
 * MyLogParent.DefaultLogLevel, and a cached MyLogParent named after the assembly. GetParent builds
 * that parent from the current level on its first call, so SetLevel only affects it if called
 * before then.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Bootstrap
{
    class LogBootstrap
    {
        private static readonly string assemblyName;

        private static Pro.Common.Log.LogLevel level;

        private static Pro.Common.Log.MyLogParent parent;

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        public static Pro.Common.Log.LogLevel GetLevel()
        {
            return level;
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        public static void SetLevel(Pro.Common.Log.LogLevel o)
        {
            level = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        public static Pro.Common.Log.MyLogParent GetParent()
        {
            if (parent == null)
            {
                // Built once and reused; later SetLevel calls do not change an existing parent.
                parent = new Pro.Common.Log.MyLogParent(GetLevel(), assemblyName);
            }
            return parent;
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        public static void SetParent(Pro.Common.Log.MyLogParent o)
        {
            // Replaces the cached parent, so GetParent returns this object instead of building
            // one.
            parent = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LogBootstrap()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static LogBootstrap()
        {
            // GetExecutingAssembly names the assembly containing this class.
            assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            level = Pro.Common.Log.MyLogParent.DefaultLogLevel;
        }
    }
}
