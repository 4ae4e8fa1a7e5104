/*
 * Loads the favorites bar. If the local favorites are empty and this user has not yet been given
 * defaults, it syncs the default apps, marks the user as initialised, stores each default in order
 * and reads the favorites again. It then rebuilds the shared ExtensionFavoriteCheckIds set and
 * turns each favorite that parses as a client app into an AppFavoriteItem created via the main
 * window. It records an analytics click with the favorite count and always appends a pinned add
 * button last. It returns null if a favorites read fails or anything throws.
 */
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Mobj;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Controls;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Models.Controls;
using System;
using System.Collections.Generic;
using System.Reflection;
using static Jw.Control.InvokeHelper;

namespace FavoritesLoading
{
    internal class FavoriteLoader
    {
        /// <summary>
        /// 加载界面，收藏数据
        /// </summary>
        /// <param name="obj"></param>
        internal static List<AppFavoriteItem> GetControlFavoriteData(object obj)
        {
            try
            {
                var _Data = new List<AppFavoriteItem>();
                List<FavoriteItem> lstFavorite = null;
                string err = null;
                //获取本地收藏的应用
                if (!RemoteDataService.ISDK.Com_GetFavorite(out lstFavorite, out err)) return null;
                //本地收藏应用为空时，需要做的兼容处理：之前没有收藏功能时有默认的收藏应用
                if (lstFavorite == null || lstFavorite.Count == 0)
                {
                    // The per-user flag makes the default seeding happen at most once. After it is
                    // saved, an empty local list stays empty on later loads.
                    if (SettingManager.LoadInitedDefaultFavorite(RuntimeManager.CurrrentUser.Uid, false) == false)
                    {
                        List<ResAppInfo> lstDefaultFavorites = null;
                        string err_syncDefaultFavorites = null;
                        //同步默认应用
                        if (RecommendedAppService.ISDK.APP_SyncDefaultFavorites(out lstDefaultFavorites, out err_syncDefaultFavorites))
                        {
                            //标记已经初始化加载过默认应用，之后离线收藏为空不处理
                            SettingManager.SaveInitedDefaultFavorite(RuntimeManager.CurrrentUser.Uid, true);
                            if (lstDefaultFavorites != null && lstDefaultFavorites.Count > 0)
                            {
                                // Defaults are stored with sort values 0, 1, 2 and so on, in the
                                // order the sync returned them. The per-item error output is not
                                // checked.
                                var sort = 0;
                                foreach (var item in lstDefaultFavorites)
                                {
                                    string err_addFavorite = null;
                                    RemoteDataService.ISDK.Com_OpenFavorite(item, sort, out err_addFavorite);
                                    sort++;
                                }
                                // Reading again picks up the newly stored defaults. A failed read
                                // here aborts the whole load with null.
                                if (!RemoteDataService.ISDK.Com_GetFavorite(out lstFavorite, out err)) return null;
                            }

                        }
                    }
                }
                // The id set is cleared before refilling, so after this call it reflects only the
                // current favorites list.
                FavoriteState.ControlManager.ExtensionFavoriteCheckIds.Clear();
                if (lstFavorite != null && lstFavorite.Count > 0)
                {
                    foreach (var item in lstFavorite)
                    {
                        // Every favorite's id is marked, including ones that are not displayed
                        // below because their data does not parse or is not a client app.
                        FavoriteState.ControlManager.ExtensionFavoriteCheckIds[item.Objid] = true;
                        // The stored Data is converted to a string and JSON-deserialized into app
                        // info. A favorite whose data yields null is skipped.
                        var _AppInfo = Jw.Common.MyJson.Deserialize<ResAppInfo>(item.Data.ToString());
                        if (_AppInfo != null && AppRepository.ProHelper.IsClientApp(_AppInfo._objid))
                        {
                            var _FavoriteModel = new MFavoriteItem();
                            _FavoriteModel.AppInfo = _AppInfo;
                            _FavoriteModel.Sort = item.Sort;
                            _FavoriteModel.AppLogo = ImageUtils.PicHelper.Full(_AppInfo, _AppInfo.Img_60, true);
                            _FavoriteModel.AppName = _AppInfo.NickName;
                            _FavoriteModel.MenuControl = null; 

                            // Each control is constructed inside InvokeOnCheck on the main window
                            // before being added to the result.
                            InvokeOnCheck(ControlManager.MainWindow, () =>
                                {
                                    var _appFavoriteItem = new AppFavoriteItem(_FavoriteModel);
                                    _Data.Add(_appFavoriteItem);
                                });
                        }
                    }
                }

                // The count sent to analytics is the full favorites list, not the number of items
                // actually shown.
                if (lstFavorite == null || lstFavorite.Count == 0)
                {
                    Analytics.ISDK.Click(EModuleCodeV2.sys_home, 1001000, "加载收藏应用", "", true);
                }
                else
                {
                    Analytics.ISDK.Click(EModuleCodeV2.sys_home, 1001000, "加载收藏应用|应用数量" + lstFavorite.Count.ToString(), "", true);
                }

                //增加+按钮
                var _Favorite_Add = new MFavoriteItem();
                // The add button has no AppInfo and is pinned. It is always added after the
                // favorites, so it is the last item even when no favorites exist.
                _Favorite_Add.Pinned = true;
                _Favorite_Add.AppInfo = null;
                _Favorite_Add.Sort = 1;
                _Favorite_Add.AppLogo = ImageUtils.PicHelper.LocationRes("add_20.png", true);
                _Favorite_Add.AppName = "快捷键添加";
                _Favorite_Add.MenuControl = null;
                InvokeOnCheck(ControlManager.MainWindow, () =>
                {
                    var _appFavoriteItem = new AppFavoriteItem(_Favorite_Add);
                    _Data.Add(_appFavoriteItem);
                });
                return _Data;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
                return null;
            }
        }
    }
}
