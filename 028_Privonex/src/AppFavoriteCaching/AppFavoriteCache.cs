/*
 * Keeps an in-memory record of favorited apps, keyed by _objid, in a concurrent dictionary.
 * IfFavorite and IsProductFavorite only read it, and SetFavorite is where it changes. SetFavorite
 * raises FavoriteChanged, records a click, updates the dictionary and then syncs the change
 * through FavoriteAppUtils. NotifyRefreshed only raises Refreshed and leaves the dictionary alone.
 * Exceptions are logged and swallowed, and queries then answer false.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Mobj;
using Privonex.Platform.Client.Controls;
using Privonex.Platform.Client.Core;
using Privonex.Platform.Client.Models;
using Privonex.Platform.Client.Tools;
using Jw.Common;

namespace AppFavoriteCaching
{
    internal class AppFavoriteCache
    {
        /// <summary>
        /// Values are only ever written as true, so presence of a key alone means favorite.
        /// Removing the key is the only way to unfavorite.
        /// </summary>
        internal static ConcurrentDictionary<long, bool> FavoriteStates = new ConcurrentDictionary<long, bool>();

        public static bool IfFavorite(long aAppID)
        {
            try
            {
                return FavoriteStates.ContainsKey(aAppID);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("IfFavorite发生异常", ex);

                return false;
            }
        }

        public static bool IsProductFavorite(EProduct aProduct)
        {
            try
            {
                // The product is resolved to an app info through AppCacheUtils, and a null result
                // counts as not favorite.
                ResAppInfo mInfo = AppCacheUtils.CloneAppInfo(aProduct);
                
                if (mInfo != null)
                {
                    return IfFavorite(mInfo._objid);
                }

                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("IfFavorite发生异常", ex);

                return false;
            }
        }

        public static void SetFavorite(ResAppInfo aAppInfo, bool aFavorite)
        {
            try
            {
                if (aAppInfo == null)
                {
                    return;
                }

                // Handlers run before FavoriteStates changes, so a handler that calls IfFavorite
                // still sees the previous state. A null aAppInfo has already returned, so no event
                // fires for it.
                if (FavoriteChanged != null)
                {
                    FavoriteChanged(aAppInfo._objid, aFavorite);
                }

                if (aFavorite)
                {
                    string aTitle = "删除收藏";

                    string aMsg = string.Empty;

                    if (aAppInfo.ProductInfo != null)
                    {
                        // The click message is "FullName:Proid", and Proid becomes 0 when
                        // ProductInfo is null. For example, FullName "A" with Proid 7 gives "A:7".
                        aMsg = string.Format("{0}:{1}", aAppInfo.FullName, (int)aAppInfo.ProductInfo.Proid);
                    }
                    else
                    {
                        aMsg = string.Format("{0}:{1}", aAppInfo.FullName, 0);
                    }

                    ClientUtils.Click((EModuleCodeV2)28, 2003001, aTitle, aMsg, true);

                    FavoriteStates[aAppInfo._objid] = true;

                    // Looks for an unpinned entry for the same app in the expanded favorites list.
                    // Only when one is found is its Sort pushed through UpdateFavoriteAppSort, and
                    // pinned entries never match.
                    AppFavoriteItem aTempData = (from c in GlobalData.ExpandMyInfo.Favorite.DataSource
                                                 where !c.Pinned && c.ControlData.AppInfo != null && c.ControlData.AppInfo._objid == aAppInfo._objid
                                                 select c).FirstOrDefault();

                    if (aTempData != null)
                    {
                        FavoriteAppUtils.UpdateFavoriteAppSort(aAppInfo._objid, aTempData.Sort);
                    }
                }
                else
                {
                    string aTitle = "删除收藏";

                    string aMsg = string.Empty;

                    if (aAppInfo.ProductInfo != null)
                    {
                        aMsg = string.Format("{0}:{1}", aAppInfo.FullName, (int)aAppInfo.ProductInfo.Proid);
                    }
                    else
                    {
                        aMsg = string.Format("{0}:{1}", aAppInfo.FullName, 0);
                    }

                    ClientUtils.Click((EModuleCodeV2)28, 2003002, aTitle, aMsg, true);

                    bool aTemp = false;

                    // TryRemove on an absent key does nothing, yet DeleteFavoriteApp is still
                    // called for that id.
                    FavoriteStates.TryRemove(aAppInfo._objid, out aTemp);

                    FavoriteAppUtils.DeleteFavoriteApp(aAppInfo._objid);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("SetFavorite异常", ex);
            }
        }

        public static void NotifyRefreshed()
        {
            if (Refreshed != null)
            {
                Refreshed();
            }
        }

        /// <summary>
        /// Raised only through NotifyRefreshed.
        /// </summary>
        internal static event Action Refreshed;

        internal static event Action<long, bool> FavoriteChanged;
    }
}
