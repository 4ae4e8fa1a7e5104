/*
 * Holds shared tab-page state in static collections: four string-keyed concurrent dictionaries and
 * one observable list of TabPageItem. The static constructor creates all five before first access.
 * The fields are internal and assignable, so any code in the assembly reads and changes them
 * directly.
 */
namespace App.TabPages {

    using System.Collections.ObjectModel;
    using System.Collections.Concurrent;
    using Privonex.Platform.Client.Controls.TabPageControl;
    using Privonex.Platform.Client.Controls.TabPageControl.Model;
    internal class TabPageRegistry {

        internal static System.Collections.Concurrent.ConcurrentDictionary<string, ySKxBExQkxXFgdmgNUf.WnKmxmx1yEuEMrUmB6w> Entries;
        internal static System.Collections.Concurrent.ConcurrentDictionary<string, string> Titles;
        internal static ConcurrentDictionary<string, AppHostControl> AppHosts;
        internal static ConcurrentDictionary<string, TabItemModel> TabItems;
        /// <summary>
        /// ObservableCollection raises CollectionChanged on add and remove, so UI bound to it
        /// follows its contents.
        /// </summary>
        internal static ObservableCollection<TabPageItem> TabPages;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TabPageRegistry() {
            Entries = new System.Collections.Concurrent.ConcurrentDictionary<string, ySKxBExQkxXFgdmgNUf.WnKmxmx1yEuEMrUmB6w>();
            Titles = new System.Collections.Concurrent.ConcurrentDictionary<string, string>();
            AppHosts = new ConcurrentDictionary<string, AppHostControl>();
            TabItems = new ConcurrentDictionary<string, TabItemModel>();
            TabPages = new ObservableCollection<TabPageItem>();
        }
    }
}
