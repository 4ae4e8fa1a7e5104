/*
 * Lazily builds one shared settings store from a default provider and the executing assembly's
 * name; both the provider and the store can be replaced through the setters.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace App.Startup
{
	internal class AppBootstrap
	{
		private static readonly string assemblyName;

		private static App.Providers.StoreProvider defaultProvider;

		private static App.Storage.SettingsStore store;

		static AppBootstrap()
		{
			assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
			defaultProvider = App.Storage.SettingsStore.DefaultProvider;
		}

		internal static App.Providers.StoreProvider GetDefaultProvider()
		{
			return defaultProvider;
		}

		internal static void SetDefaultProvider(App.Providers.StoreProvider provider)
		{
			defaultProvider = provider;
		}

		internal static App.Storage.SettingsStore GetStore()
		{
			// The store is built only on first use, so changing the default provider afterwards
			// does not affect an existing store unless SetStore replaces it.
			if (store == null)
			{
				store = new App.Storage.SettingsStore(GetDefaultProvider(), assemblyName);
			}
			return store;
		}

		internal static void SetStore(App.Storage.SettingsStore value)
		{
			store = value;
		}
	}
}
