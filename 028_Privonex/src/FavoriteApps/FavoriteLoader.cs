/*
 * Builds the current user's favorite app tiles from the server and seeds defaults the first time a
 * user has none. If the favorites fetch returns nothing and this user has not been seeded yet, it
 * adds every app from the API list as a favorite and fetches again. It then refills the shared
 * local favorite map from the server list. It creates a tile for each app that deserializes and
 * that the control manager reports as open, then appends a pinned tile. Fetch failures and
 * exceptions yield null.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Privonex.Platform.Client.Manager;
using Jw.Common;
using Privonex.Platform.Client;
using Privonex.Platform.Domain.Models.Controls;
using Jw.Control;
using Privonex.Platform.Client.Controls;
using Jw.Common.Web;
using Jw.Common.Web.Client.Runtime;
using Controls=System.Windows.Controls;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Client.Model;
using Privonex.Platform.Domain.Models.Result;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using Jw.Domain;
using Ctl=Privonex.Platform.Client.Controls;
using Jw.Control.Manager;
using Jw.Control.Converter;
using log4net;
using log4net.Repository.Hierarchy;
using log4net.Core;
using Jw.Common.Log;
using Jw.Control.Domain.Model;
using Jw.Common.Extension;
using Jw.Control.Controls.Converter;
using Jw.Common.Web.Models;
using Jw.Login.V3;
using Jw.Login.V3.Controls;
using Jw.Login.V3.Manager;
using Privonex.Platform.Domain.Manager;
using Jw.Control.Manager.Events;
using Jw.Control.Domain.Model.Utils;
using Jw.Domain.Controls;
using DF=Privonex.Platform.Client.Controls.DownloadingFileItem;
using Privonex.Platform.Client.Model.Proxy.ApiResult;
using Privonex.Platform.Client.Model.Enums;
using Privonex.Platform.Domain.Models;
using Jw.Common.Storage;
using Jw.SDK.Ellanix.MobjService;
using Jw.SDK.Ellanix.UserService;

namespace FavoriteApps
{
    class FavoriteLoader
    {
        /// <summary>
        /// Null means failure; an empty favorites result still returns a list holding the pinned
        /// tile.
        /// </summary>
        internal static List<AppFavoriteItem> LoadFavorites(object b)
{
    try
    {
        
        var _Data = new List<AppFavoriteItem>();

        List<FavoriteItemResponse> favorites;
        string message;
        var isok = SDKManager.UserService.GetFavorites(out favorites, out message);
        if (!isok)
        {
            return null;
        }
        if (favorites == null || favorites.Count==0) {
            //初始化加入默认的栏目
            if (!SettingManager.LoadInitedDefaultFavorite(RuntimeManager.CurrrentUser.Uid)) {
                List<ResAppInfo> defaultList;
                string defaultMessage;
                var isok2 = SDKManager.MobjService.GetApiList(out defaultList, out defaultMessage);
                if (isok2) {
                    // The flag is saved once the default list fetch succeeds, before any add.
                    // Failed adds or an empty list therefore never trigger seeding again for this
                    // user.
                    SettingManager.SaveInitedDefaultFavorite(RuntimeManager.CurrrentUser.Uid,true);
                    if (defaultList!=null && defaultList.Count>0) {
                        // The sort position follows the order of the default list. For three
                        // defaults the first gets 0, the second 1 and the third 2. The results of
                        // AddFavorite are ignored.
                        int ix = 0;
                        foreach (var add in defaultList) {
                            string message003;
                            SDKManager.UserService.AddFavorite(add._objid, ix, out message003);
                            ix++;
                        }
                        // The list is fetched again so the tiles come from what the server stored.
                        // With an empty default list there is no refetch, and favorites stays
                        // empty.
                        var isok004 = SDKManager.UserService.GetFavorites(out favorites, out message);
                        if (!isok004)
                        {
                            return null;
                        }
                    }
                }
            }
        }

        #region 本地和服务器同时校验
        // The map is cleared before refilling so that IDs no longer on the server do not remain
        // marked.
        LocalSetting.locbb_fav_all.Clear();
        #endregion

        if (favorites !=null && favorites.Count > 0)
        {
            foreach (var it in favorites)
            {
                #region 本地和服务器同时校验
                // The ID is marked even if its tile is skipped below. Duplicate IDs only overwrite
                // the same key.
                LocalSetting.locbb_fav_all[it.Objid.ToString()] = true;
                #endregion

                var appInfo = Jw.Common.MyJson.Deserialize<ResAppInfo>(it.Data.ToString());
                if (appInfo != null && ControlManager.IsOpenMobj(appInfo._objid)) {
                    #region 每一个栏目
                    var _FavoriteModel = new MFavoriteItem() {
                        AppInfo = appInfo,
                        Sort = it.Sort,
                        AppLogo = ImageManager.GetAppImagePath(appInfo, appInfo.Img_60),
                        AppName = appInfo.NickName,
                        MenuControl = null,
                    };
                    // The WPF item is built through the main window's invoke helper rather than
                    // directly on this thread.
                    Jw.Control.InvokeHelper.InvokeOnCheck(ControlManager.MainWindow,
                        () =>{
                            var qm = new AppFavoriteItem(_FavoriteModel);
                            _Data.Add(qm);
                        }, "FavoriteManager", 0);
                    #endregion
                }
            }
        }
        #region 集成更多栏目
        #region 
        if (favorites == null || favorites.Count==0) {
            // The reported count is the server's favorite count, not the number of tiles created.
            CampaignManager.Click(CampaignEvents.ShowOpenedFrameCount, 1001000, "当前有" + "0" + "个栏目已打开", "", true);
        }
        else
        {
            CampaignManager.Click(CampaignEvents.ShowOpenedFrameCount, 1001000, "当前有" + favorites.Count, "", true);
        }
        // The pinned tile has a fixed Sort of 1 and no AppInfo. It is added after all favorites.
        var _Favorite_Add = new MFavoriteItem()
        {
            Pinned=true,
            AppInfo = null,
            Sort = 1,
            AppLogo = ImageManager.GetIconPath("api_add.png"),
            AppName = "更多栏目",
            MenuControl = null,
        };
        Jw.Control.InvokeHelper.InvokeOnCheck(ControlManager.MainWindow,
        () =>
        {
            var qm = new AppFavoriteItem(_Favorite_Add);
            _Data.Add(qm);
        }, "FavoriteManager", 0);
        #endregion
        #endregion
        
        return _Data;

    }
    catch (Exception ex)
    {
        // The exception is logged and swallowed, so the method falls through to return null.
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("FavoriteManager", ex);
    }
    return null;
}
    }
}
