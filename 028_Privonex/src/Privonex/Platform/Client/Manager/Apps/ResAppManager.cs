/*
 * Keeps an in-memory catalog of app categories, apps and product infos in static collections,
 * filled once by Load and read through static lookup, listing and recommendation methods. Load
 * fetches the category list through gZ55ZgJPJGPhpC0V5C.dRnadnU9dJ4AGLjHMi, then each category's
 * apps, and indexes apps by _objid. Apps whose action is Create and that carry a ProductInfo are
 * also indexed by product. The query methods copy dictionary values into new lists, filter them by
 * action, platform or category, and sort them by Index. The two recommendation methods merge
 * recently used items, account platforms and guess data read from
 * wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC, then pad the result from the full app
 * list; before Load runs, every lookup finds nothing.
 */
namespace Privonex.Platform.Client.Manager.Apps
{
    using Jw.Common;
    using Privonex.MainSDK.V2.MyEnums;
    using Privonex.MainSDK.V2.MyModels.Mobj;
    using Privonex.MainSDK.V2.MyModels.User;
    using Privonex.Platform.Client.Manager.Acc;
    using Privonex.Platform.Domain.Models.Controls;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    
    /// <summary>
    /// All state is static, so one catalog is shared by every caller in the process.
    /// </summary>
    internal class ResAppManager
    {
        /// <summary>
        /// Replaced as a whole by Load with the fetched list. GetCategory and GetCategoryApps
        /// search it by Name with Find, so when two categories share a Name, only the first is ever
        /// returned.
        /// </summary>
        private static List<ResAppCategory> categories;
        
        /// <summary>
        /// Holds every app of every category, of any action, keyed by _objid. Load writes with the
        /// indexer, so when an id appears twice, the object seen last overwrites the earlier one.
        /// </summary>
        private static ConcurrentDictionary<long, ResAppInfo> appsById;
        
        /// <summary>
        /// Holds only Create apps with a non-null ProductInfo, keyed by ProductInfo.Proid. When
        /// several apps share a Proid, the last one loaded wins. Its keys are what GetProducts and
        /// ContainsProduct report.
        /// </summary>
        private static ConcurrentDictionary<EProduct, ResAppInfo> appsByProduct;
        
        /// <summary>
        /// Filled in the same step as appsByProduct, from the same apps. Within Load both maps
        /// therefore gain the same keys, and each value here is the ProductInfo of the app stored
        /// there.
        /// </summary>
        private static ConcurrentDictionary<Jw.Common.EProduct, Privonex.MainSDK.V2.MyModels.Mobj.ResProductInfo> productsById;
        
        /// <summary>
        /// Set only after every category's apps have loaded. Any failure leaves it false, so the
        /// next Load call fetches again, and writes by key over entries left by the earlier
        /// attempt.
        /// </summary>
        private static bool isLoaded;
        
        private static bool IsLoaded
        {
            get { return isLoaded; }
            set { isLoaded = value; }
        }
        
        /// <summary>
        /// Returns true at once when the catalog is already loaded. Otherwise it returns false,
        /// with a logged error, when the category fetch fails, the list is empty, any category's
        /// app fetch fails, or an exception is thrown.
        /// </summary>
        internal static bool Load()
        {
            try
            {
                string error = null;
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppCategory> loadedCategories = null;
                if (IsLoaded)
                {
                    return true;
                }
                // T0k9PzsB9RT fills the category list and an error text through out parameters. On
                // failure the error text is appended to the logged message.
                if (!gZ55ZgJPJGPhpC0V5C.dRnadnU9dJ4AGLjHMi.T0k9PzsB9RT(out loadedCategories, out error))
                {
                    TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error((pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100068) + error), null);
                    return false;
                }

                // A successful call that yields no categories still counts as a failure, so
                // isLoaded stays false and a later call tries again.
                if (loadedCategories == null || loadedCategories.Count == 0)
                {
                    TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100114), null);
                    return false;
                }

                // The new list is stored before the apps are fetched. If a later category fails,
                // this list stays in place even though Load returns false.
                ResAppManager.categories = loadedCategories;
                foreach (Privonex.MainSDK.V2.MyModels.Mobj.ResAppCategory category in ResAppManager.categories)
                {
                    string appError = null;
                    List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> apps = null;
                    // Apps are fetched one category at a time. A single failing category aborts
                    // the whole load, and categories after it are not processed.
                    if (!gZ55ZgJPJGPhpC0V5C.dRnadnU9dJ4AGLjHMi.bZf9j6jyfn9(category, out apps, out appError))
                    {
                        TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error((pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100160) + appError), null);
                        return false;
                    }
                    // A category whose fetch returns null or no apps is skipped without error:
                    // nothing is indexed for it and its AppList is left unchanged.
                    if (apps != null && apps.Count > 0)
                    {
                        foreach (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo app in apps)
                        {
                            ResAppManager.appsById[app._objid] = app;
                            // Only this branch feeds the product maps. An app with another action,
                            // or with a null ProductInfo, is still found by GetApp and ContainsApp
                            // but never by GetAppByProduct or GetProductInfo.
                            if (app.AppAction == EAppAction.Create && app.ProductInfo != null)
                            {
                                ResAppManager.appsByProduct[app.ProductInfo.Proid] = app;
                                ResAppManager.productsById[app.ProductInfo.Proid] = app.ProductInfo;
                            }
                        }

                        // The category keeps the full fetched list, including non-Create apps, in
                        // fetch order. GetCategoryApps therefore returns all actions unsorted,
                        // while GetAppsByCategory filters and sorts.
                        category.AppList = apps;
                    }
                }

                // Reached only after the loop finishes without an early return.
                IsLoaded = true;
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and end in false, so the load can be retried.
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100212), ex);
            }
            return false;
        }
        
        /// <summary>
        /// Returns null when the product is not indexed (TryGetValue leaves app null) or when the
        /// stored app has no ProductInfo. The recommendation methods use this to turn recently used
        /// product IDs into apps.
        /// </summary>
        internal static ResAppInfo GetAppByProduct(EProduct product)
        {
            ResAppInfo app;
            ResAppManager.appsByProduct.TryGetValue(product, out app);
            if (app == null || app.ProductInfo == null)
            {
                return null;
            }

            return app;
        }
        
        /// <summary>
        /// Checks apps of any action, since appsById holds every loaded app.
        /// </summary>
        internal static bool ContainsApp(long appId)
        {
            return ResAppManager.appsById.ContainsKey(appId);
        }
        
        /// <summary>
        /// True only for products of Create apps that had a ProductInfo at load time.
        /// </summary>
        internal static bool ContainsProduct(EProduct product)
        {
            return ResAppManager.appsByProduct.ContainsKey(product);
        }
        
        /// <summary>
        /// Answers from a fixed set of four enum values and never reads the catalog, so it gives
        /// the same answer before and after Load.
        /// </summary>
        internal static bool IsChatProduct(EProduct product)
        {
            try
            {
                switch (product)
                {
                    case EProduct.WldChatCh:
                    case EProduct.JwChatCh:
                    case EProduct.AsChatCh:
                    case EProduct.KonChatCh:
                        return true;
                }
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100224), ex);
            }

            return false;
        }
        
        /// <summary>
        /// Returns a new list of the keys, in the dictionary's enumeration order, which is not
        /// sorted, unlike GetProductInfos.
        /// </summary>
        internal static List<EProduct> GetProducts()
        {
            return ResAppManager.appsByProduct.Keys.ToList();
        }
        
        /// <summary>
        /// Matches the app's own Category string with ==, which is case-sensitive. Returns null
        /// when no Create app has that category, or when an exception is logged.
        /// </summary>
        internal static List<EProduct> GetProductsByCategory(string category)
        {
            try
            {
                // Only Create apps are considered here. A Create app can still lack ProductInfo,
                // so such apps are skipped below.
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> apps = GetAppsByCategory(category, EAppAction.Create);
                // Null rather than an empty list when nothing matches. If every matching app lacks
                // ProductInfo, the method still returns an empty list.
                if (apps == null || apps.Count == 0)
                {
                    return null;
                }

                List<EProduct> result = new List<EProduct>();
                foreach (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo app in apps)
                {
                    if (app.ProductInfo != null)
                    {
                        result.Add(app.ProductInfo.Proid);
                    }
                }

                // Several apps with different ids can share one Proid. Distinct keeps the first
                // occurrence, so the output follows the apps' Index order.
                result = result.Distinct().ToList();
                return result;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100252), ex);
                return null;
            }
        }
        
        /// <summary>
        /// Null when the product was never indexed.
        /// </summary>
        internal static Privonex.MainSDK.V2.MyModels.Mobj.ResProductInfo GetProductInfo(EProduct product)
        {
            Privonex.MainSDK.V2.MyModels.Mobj.ResProductInfo productInfo;
            ResAppManager.productsById.TryGetValue(product, out productInfo);
            return productInfo;
        }
        
        /// <summary>
        /// Apps whose Platform list is null count as belonging to every platform, so their products
        /// appear for any platform passed in. Returns null when no app matches.
        /// </summary>
        internal static List<EProduct> GetProductsByPlatform(EPlatform platform)
        {
            try
            {
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> apps = GetAppsByPlatformAndAction(platform, EAppAction.Create);
                if (apps == null || apps.Count == 0)
                {
                    return null;
                }

                List<EProduct> result = new List<EProduct>();
                foreach (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo app in apps)
                {
                    if (app.ProductInfo != null)
                    {
                        result.Add(app.ProductInfo.Proid);
                    }
                }

                result = result.Distinct().ToList();
                return result;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100252), ex);
                return null;
            }
        }
        
        /// <summary>
        /// All indexed product infos sorted by Index ascending. List.Sort is not stable, so infos
        /// with equal Index may come back in either order.
        /// </summary>
        internal static List<Privonex.MainSDK.V2.MyModels.Mobj.ResProductInfo> GetProductInfos()
        {
            try
            {
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResProductInfo> result = ResAppManager.productsById.Values.ToList<Privonex.MainSDK.V2.MyModels.Mobj.ResProductInfo>();
                result.Sort(delegate (Privonex.MainSDK.V2.MyModels.Mobj.ResProductInfo x, Privonex.MainSDK.V2.MyModels.Mobj.ResProductInfo y)
                {
                    return x.Index.CompareTo(y.Index);
                });
                return result;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100282), ex);
            }
            return null;
        }
        
        /// <summary>
        /// Null when the id is unknown. Apps of any action are returned.
        /// </summary>
        internal static Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo GetApp(long appId)
        {
            Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo app;
            try
            {
                ResAppManager.appsById.TryGetValue(appId, out app);
                return app;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100320), ex);
            }
            return null;
        }
        
        /// <summary>
        /// Returns every app of any action, sorted by Index. Before Load this is an empty list, not
        /// null. The recommendation methods walk this order to pad short results.
        /// </summary>
        internal static List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> GetApps()
        {
            try
            {
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> result = ResAppManager.appsById.Values.ToList<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>();
                result.Sort(delegate (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo x, Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo y)
                {
                    return x.Index.CompareTo(y.Index);
                });
                return result;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100344), ex);
            }
            return null;
        }
        
        /// <summary>
        /// Returns null instead of an empty list when no app has the action.
        /// </summary>
        internal static List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> GetAppsByAction(EAppAction action)
        {
            try
            {
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> result = ResAppManager.appsById.Values.ToList<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>().FindAll((Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo x) => x.AppAction == action);
                if (result == null || result.Count == 0)
                {
                    return null;
                }

                result.Sort(delegate (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo x, Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo y)
                {
                    return x.Index.CompareTo(y.Index);
                });
                return result;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100344), ex);
            }
            return null;
        }
        
        /// <summary>
        /// Ignores the action. An app with a null Platform list matches every platform; for
        /// example, it is included for any platform argument. Returns null when nothing matches.
        /// </summary>
        internal static List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> GetAppsByPlatform(EPlatform platform)
        {
            try
            {
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> result = ResAppManager.appsById.Values.ToList<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>().FindAll((Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo x) => x.Platform == null || x.Platform.Contains(platform));
                if (result == null || result.Count == 0)
                {
                    return null;
                }

                result.Sort(delegate (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo x, Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo y)
                {
                    return x.Index.CompareTo(y.Index);
                });
                return result;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100344), ex);
            }
            return null;
        }
        
        /// <summary>
        /// Filters on each app's Category field, not on the categories list, so it can differ from
        /// GetCategoryApps for the same name.
        /// </summary>
        internal static List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> GetAppsByCategory(string category, EAppAction action)
        {
            try
            {
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> result = ResAppManager.appsById.Values.ToList<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>().FindAll((Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo x) => x.AppAction == action && x.Category == category);
                if (result == null || result.Count == 0)
                {
                    return null;
                }

                result.Sort(delegate (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo x, Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo y)
                {
                    return x.Index.CompareTo(y.Index);
                });
                return result;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100344), ex);
            }
            return null;
        }
        
        /// <summary>
        /// Both conditions must hold; a null Platform list again counts as every platform.
        /// GetProductsByPlatform relies on its null-on-empty result.
        /// </summary>
        internal static List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> GetAppsByPlatformAndAction(EPlatform platform, EAppAction action)
        {
            try
            {
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> result = ResAppManager.appsById.Values.ToList<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>().FindAll((Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo x) => x.AppAction == action && (x.Platform == null || x.Platform.Contains(platform)));
                if (result == null || result.Count == 0)
                {
                    return null;
                }

                result.Sort(delegate (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo x, Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo y)
                {
                    return x.Index.CompareTo(y.Index);
                });
                return result;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100344), ex);
            }
            return null;
        }
        
        /// <summary>
        /// Returns the category's AppList object itself, not a copy, so changes made by a caller
        /// show up in the stored category. Null when no category has that Name.
        /// </summary>
        internal static List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> GetCategoryApps(string category)
        {
            try
            {
                Privonex.MainSDK.V2.MyModels.Mobj.ResAppCategory found = ResAppManager.categories.Find((Privonex.MainSDK.V2.MyModels.Mobj.ResAppCategory x) => x.Name == category);
                if (found == null)
                {
                    return null;
                }

                return found.AppList;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100344), ex);
            }
            return null;
        }
        
        /// <summary>
        /// First category whose Name equals the argument, or null.
        /// </summary>
        internal static Privonex.MainSDK.V2.MyModels.Mobj.ResAppCategory GetCategory(string category)
        {
            try
            {
                return ResAppManager.categories.Find((Privonex.MainSDK.V2.MyModels.Mobj.ResAppCategory x) => x.Name == category);
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100374), ex);
            }
            return null;
        }
        
        /// <summary>
        /// Returns the stored list itself: empty before Load, the fetched list after it.
        /// </summary>
        internal static List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppCategory> GetCategories()
        {
            try
            {
                return ResAppManager.categories;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100374), ex);
            }
            return null;
        }
        
        /// <summary>
        /// Builds up to count apps in this order: apps on the platform with the most accounts, then
        /// apps sharing platforms with the most recent item, then guesses, then the remaining
        /// catalog by Index. The added map keeps any app from appearing twice across stages.
        /// </summary>
        internal static List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> GetRecommendedApps(int count = 6)
        {
            try
            {
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> result = new List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>();
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> accountPlatformApps = new List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>();
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> guessedApps = new List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>();
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> recentPlatformApps = new List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>();
                // recent holds the apps of the five most recent items. They are kept out of both
                // platform stages only; the guess stage and the final padding check just added, so
                // these apps can still appear there.
                Dictionary<long, bool> added = new Dictionary<long, bool>();
                Dictionary<long, bool> recent = new Dictionary<long, bool>();
                if (wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.SPRlNAjkgxy.DataSource != null && wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.SPRlNAjkgxy.DataSource.Count > 0)
                {
                    // Only the first five recent entries are read, in DataSource order. Product
                    // IDs that GetAppByProduct cannot resolve are skipped.
                    foreach (MRecentlyItem recentItem in wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.SPRlNAjkgxy.DataSource.Take(5))
                    {
                        Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo recentApp = ResAppManager.GetAppByProduct(recentItem.ProductID);
                        if (recentApp != null)
                        {
                            recent[recentApp._objid] = false;
                        }
                    }
                }

                if (wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.SPRlNAjkgxy.DataSource != null && wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.SPRlNAjkgxy.DataSource.Count > 0)
                {
                    // Only the first recent entry drives this stage. Apps from each of its
                    // platforms are added, minus recent and already added apps.
                    foreach (MRecentlyItem recentItem in wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.SPRlNAjkgxy.DataSource.Take(1))
                    {
                        Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo recentApp = ResAppManager.GetAppByProduct(recentItem.ProductID);
                        if (recentApp != null && recentApp.Platform != null && recentApp.Platform.Count > 0)
                        {
                            foreach (EPlatform platform in recentApp.Platform)
                            {
                                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> platformApps = ResAppManager.GetAppsByPlatform(platform);
                                if (platformApps != null && platformApps.Count > 0)
                                {
                                    foreach (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo app in platformApps)
                                    {
                                        if (ResAppManager.ContainsApp(app._objid) && !recent.ContainsKey(app._objid) && !added.ContainsKey(app._objid))
                                        {
                                            added[app._objid] = true;
                                            recentPlatformApps.Add(app);
                                        }
                                    }
                                }
                            }

                        }
                    }
                }

                // The account stage runs only when eAN9Qc0jfuM() returns false.
                if (!ResAccManager.eAN9Qc0jfuM())
                {
                    List<IGrouping<EPlatform, ResAccList>> grouping = ResAccManager.tlB9QgoVqkP().GroupBy((ResAccList c) => c.Plat).ToList<IGrouping<EPlatform, ResAccList>>();
                    // Multiplying by -1 sorts the groups by size, largest first. For example,
                    // groups of 3 and 5 accounts come out as 5 then 3, and Take(1) keeps only the
                    // 5. With equal sizes the order is not fixed.
                    grouping.Sort(delegate (IGrouping<EPlatform, ResAccList> x, IGrouping<EPlatform, ResAccList> y)
                    {
                        return -1 * x.Count<ResAccList>().CompareTo(y.Count<ResAccList>());
                    });
                    // Runs after the recent-platform stage, so apps that stage already added are
                    // not repeated here, even though this list is placed first in the result.
                    foreach (IGrouping<EPlatform, ResAccList> group in grouping.Take(1))
                    {
                        List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> groupApps = ResAppManager.GetAppsByPlatform(group.Key);
                        if (groupApps != null && groupApps.Count > 0)
                        {
                            foreach (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo groupApp in groupApps)
                            {
                                if (ResAppManager.ContainsApp(groupApp._objid) && !recent.ContainsKey(groupApp._objid) && !added.ContainsKey(groupApp._objid))
                                {
                                    added[groupApp._objid] = true;
                                    accountPlatformApps.Add(groupApp);
                                }
                            }
                        }
                    }
                }

                result.AddRange(accountPlatformApps);
                result.AddRange(recentPlatformApps);
                // Guesses are only added when a platform stage found something. With no recent and
                // no account data, the result goes straight to padding from GetApps.
                if (result.Count != 0)
                {
                    if (wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.eIMlNz7NN9t.DataSource != null && wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.eIMlNz7NN9t.DataSource.Count > 0)
                    {
                        foreach (ResAppGuess guess in wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.eIMlNz7NN9t.DataSource)
                        {
                            if (ResAppManager.ContainsApp(guess.App._objid) && !added.ContainsKey(guess.App._objid))
                            {
                                added[guess.App._objid] = true;
                                guessedApps.Add(guess.App);
                            }
                        }
                    }

                    result.AddRange(guessedApps);
                }

                // Trims the merged list. For example, with count 6, four account apps and five
                // recent-platform apps, the result is the four account apps followed by the first
                // two recent-platform apps, and no guesses.
                result = result.Take(count).ToList();
                // Padding takes apps of any action in Index order, skipping only added ones. If
                // the catalog holds fewer new apps than needed, the result stays shorter than
                // count.
                if (result.Count < count)
                {
                    foreach (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo app in ResAppManager.GetApps())
                    {
                        if (!added.ContainsKey(app._objid))
                        {
                            added[app._objid] = true;
                            result.Add(app);
                            if (result.Count >= count)
                            {
                                break;
                            }
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100406), ex);
            }
            return null;
        }
        
        /// <summary>
        /// Same layering as GetRecommendedApps, but recent apps come first and every recent entry
        /// is read, not five. The recent, platform and guess stages keep only Create apps. A null
        /// account drops the platform filter and skips the platform stage.
        /// </summary>
        internal static List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> GetRecommendedAppsForAccount(ResAccList account, int count = 4)
        {
            try
            {
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> result = new List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>();
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> platformApps = new List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>();
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> recentApps = new List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>();
                List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> guessedApps = new List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>();
                Dictionary<long, bool> added = new Dictionary<long, bool>();
                if (wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.SPRlNAjkgxy.DataSource != null && wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.SPRlNAjkgxy.DataSource.Count > 0)
                {
                    foreach (MRecentlyItem recentItem in wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.SPRlNAjkgxy.DataSource)
                    {
                        Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo recentApp = ResAppManager.GetAppByProduct(recentItem.ProductID);
                        // Keeps a recent app only when it resolves, is still indexed, is a Create
                        // app, is new to the result, and either no account is given, it has no
                        // Platform list, or its Platform list contains the account's platform.
                        if (recentApp != null && ResAppManager.ContainsApp(recentApp._objid) && recentApp.AppAction == EAppAction.Create && !added.ContainsKey(recentApp._objid) && (account == null || recentApp.Platform == null || recentApp.Platform.Contains(account.Plat)))
                        {
                            added[recentApp._objid] = true;
                            recentApps.Add(recentApp);
                        }
                    }
                }

                if (account != null)
                {
                    // Apps with a null Platform list are included here, since GetAppsByPlatform
                    // counts them as on every platform.
                    List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> accountPlatformApps = ResAppManager.GetAppsByPlatform(account.Plat);
                    if (accountPlatformApps != null && accountPlatformApps.Count > 0)
                    {
                        foreach (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo app in accountPlatformApps)
                        {
                            if (ResAppManager.ContainsApp(app._objid) && app.AppAction == EAppAction.Create && !added.ContainsKey(app._objid))
                            {
                                added[app._objid] = true;
                                platformApps.Add(app);
                            }
                        }
                    }
                }

                result.AddRange(recentApps);
                result.AddRange(platformApps);
                // As in GetRecommendedApps, guesses are only added when recent or platform apps
                // were found. Guesses are not filtered by the account's platform.
                if (result.Count != 0)
                {
                    if (wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.eIMlNz7NN9t.DataSource != null && wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.eIMlNz7NN9t.DataSource.Count > 0)
                    {
                        foreach (ResAppGuess guess in wvbeInucucGCxhMZht.f4d7KZZeJMCjlUcQCj.oi05y37PNaPh48nL8sC.eIMlNz7NN9t.DataSource)
                        {
                            if (ResAppManager.ContainsApp(guess.App._objid) && guess.App.AppAction == EAppAction.Create && !added.ContainsKey(guess.App._objid))
                            {
                                added[guess.App._objid] = true;
                                guessedApps.Add(guess.App);
                            }
                        }
                    }

                    result.AddRange(guessedApps);
                }

                // With count 4, three recent apps and two platform apps give the three recent apps
                // plus the first platform app.
                result = result.Take(count).ToList();
                // Padding is not limited to Create apps or to the account's platform, so the final
                // entries can fall outside both filters used above.
                if (result.Count < count)
                {
                    foreach (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo app in ResAppManager.GetApps())
                    {
                        if (!added.ContainsKey(app._objid))
                        {
                            added[app._objid] = true;
                            result.Add(app);
                            if (result.Count >= count)
                            {
                                break;
                            }
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                TcbOM4APGY0FSvWqXl4.KInFcJAb8F0M9jcN5d9.ywslya57QUb.Error(pVraoR7rS6xDctIvTgk.lOBUex7GEfGMT7riK4w.xvKlw0WDpg7(100438), ex);
            }
            return null;
        }

        /// <summary>
        /// Starts every collection empty, so the query methods work before Load and return empty or
        /// null results. Load later replaces the categories list but writes into these same
        /// dictionary instances.
        /// </summary>
        static ResAppManager()
        {
            categories = new List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppCategory>();
            appsById = new System.Collections.Concurrent.ConcurrentDictionary<long, Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>();
            appsByProduct = new System.Collections.Concurrent.ConcurrentDictionary<Jw.Common.EProduct, Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>();
            productsById = new System.Collections.Concurrent.ConcurrentDictionary<Jw.Common.EProduct, Privonex.MainSDK.V2.MyModels.Mobj.ResProductInfo>();
        }
    }
}
