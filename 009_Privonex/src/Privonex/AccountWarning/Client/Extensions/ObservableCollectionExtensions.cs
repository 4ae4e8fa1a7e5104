/*
 * Searches an observable collection in order and returns the first item the predicate accepts, or
 * default(T) when none match.
 */
using System;
using System.Collections.ObjectModel;

namespace Privonex.AccountWarning.Client.Extensions
{
    public static class ObservableCollectionExtensions
    {
        public static T Find<T>(this ObservableCollection<T> observableCollection, Func<T, bool> eqFunc)
        {
            foreach (T c in observableCollection)
            {
                // A null predicate skips every item, so the search returns default(T) instead of
                // throwing.
                if (eqFunc == null) continue;
                if (eqFunc(c)) return c;
            }
            return default(T);
        }
    }
}
