/*
 * Holds one shared NamedCache, built on first use from a replaceable ContextProvider and the
 * executing assembly's name, so any provider swap must happen before the first GetCache call.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using log4net.Appender;
using log4net.Core;
namespace Hosting.Context
{
	internal class DefaultCacheHost
	{
		static DefaultCacheHost()
		{
			// The assembly's short name becomes the cache's name.
			DefaultCacheHost.assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
			DefaultCacheHost.provider = NamedCache.DefaultProvider;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ContextProvider GetProvider()
		{
			return DefaultCacheHost.provider;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetProvider(ContextProvider c)
		{
			// A cache already built keeps its old provider; only a later rebuild picks this up.
			DefaultCacheHost.provider = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static NamedCache GetCache()
		{
			if (DefaultCacheHost.cache == null)
			{
				DefaultCacheHost.cache = new NamedCache(DefaultCacheHost.GetProvider(), DefaultCacheHost.assemblyName);
			}
			return DefaultCacheHost.cache;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCache(NamedCache c)
		{
			// Passing null makes the next GetCache rebuild from the current provider.
			DefaultCacheHost.cache = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DefaultCacheHost()
		{
		}

		private static readonly string assemblyName;

		private static ContextProvider provider;

		private static NamedCache cache;
	}
}
