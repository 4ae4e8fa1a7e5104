/*
 * Builds the list of favorite-app controls shown on the workbench. LoadFavorites fetches the
 * user's favorites through AgentInfoLookup. If that list is empty and default favorites have not
 * yet been set up for the current user, it adds every app from AppCatalogService as a favorite,
 * marks the setup as done, and fetches again. It then rebuilds FavoriteRegistry.FavoriteIds and
 * turns each available favorite into an AppFavoriteItem created through the main window. Finally
 * it records a click event and appends a pinned add entry. A failed fetch or any exception returns
 * null instead of a list.
 */
namespace WorkbenchFavorites
{
    class FavoriteLoader {
        /// <returns>   Null if it fails, else a List&lt;Privonex.Platform.Client.Controls.AppFavoriteItem&gt;</returns>
        internal static System.Collections.Generic.List<Privonex.Platform.Client.Controls.AppFavoriteItem> LoadFavorites(object state) {
            try {
                System.Collections.Generic.List<Privonex.Platform.Client.Controls.AppFavoriteItem> _data = new System.Collections.Generic.List<Privonex.Platform.Client.Controls.AppFavoriteItem>();
                System.Collections.Generic.List<Privonex.MainSDK.V2.MyModels.User.FavoriteItem> _favoriteList;
                string _str;
                // A failed fetch returns null, which is distinct from an empty list of favorites.
                if (!exuMSeyHTqd8o4nSket.AgentInfoLookup.GetFavoriteList(out _favoriteList, out _str)) {
                    return null;
                }
                if (_favoriteList == null || (_favoriteList.Count == 0)) {
                    System.Collections.Generic.List<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo> _appInfoList;
                    string _strApp;
                    // The && short-circuits, so the catalog is fetched only for a user whose
                    // defaults were never set up; if that fetch fails, the flag is not saved and
                    // the next call tries again.
                    if (!Privonex.Platform.Client.Manager.SettingManager.LoadInitedDefaultFavorite(Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, false)
                        && AppCatalogData.AppCatalogService.FetchAllAppInfos(out _appInfoList, out _strApp)) {
                        // The flag is saved before any favorite is added, so defaults are not
                        // attempted again for this user even if some AddFavorite calls fail.
                        Privonex.Platform.Client.Manager.SettingManager.SaveInitedDefaultFavorite(Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid,
                            true);
                        if (_appInfoList != null && (_appInfoList.Count > 0)) {
                            int _index = 0;
                            foreach (Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo resAppInfo in _appInfoList) {
                                string _reqStr;
                                // Sort indexes run 0, 1, 2 and so on in catalog order; each call's
                                // result and message are ignored.
                                exuMSeyHTqd8o4nSket.AgentInfoLookup.AddFavorite(resAppInfo, _index++, out _reqStr);
                            }
                            // Fetching again makes the list reflect what the server now holds
                            // rather than the catalog that was sent.
                            if (!exuMSeyHTqd8o4nSket.AgentInfoLookup.GetFavoriteList(out _favoriteList, out _str)) {
                                return null;
                            }
                        }
                    }
                }
                // The registry is cleared and then refilled with every favorite's Objid, including
                // favorites dropped as unavailable below, so it can hold more ids than there are
                // controls.
                kfaICTdELBZHTxgM6mB.FavoriteRegistry.FavoriteIds.Clear();
                if (_favoriteList != null && (_favoriteList.Count > 0)) {
                    foreach (Privonex.MainSDK.V2.MyModels.User.FavoriteItem favoriteItem in _favoriteList) {
                        kfaICTdELBZHTxgM6mB.FavoriteRegistry.FavoriteIds[favoriteItem.Objid] = true;
                        Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo _resAppInfo =
                            Pro.Common.MyJson.Deserialize<Privonex.MainSDK.V2.MyModels.Mobj.ResAppInfo>(favoriteItem.Data.ToString());
                        // A favorite whose data deserializes to null or whose app is not available
                        // gets no control.
                        if (_resAppInfo != null && zBpb4ldt1WeS86SQu9S.AppAvailability.IsAvailable(_resAppInfo._objid)) {
                            Privonex.Platform.Domain.Models.Controls.MFavoriteItem _favoriteModel = new Privonex.Platform.Domain.Models.Controls.MFavoriteItem();
                            _favoriteModel.AppInfo = _resAppInfo;
                            _favoriteModel.Sort = favoriteItem.Sort;
                            _favoriteModel.AppLogo = Hi6KTZdg4HNIacijnhd.ImageLoader.GetAppLogo(_resAppInfo, _resAppInfo.Img_60, true);
                            _favoriteModel.AppName = _resAppInfo.NickName;
                            _favoriteModel.MenuControl = null;
                            // The control is built and added inside InvokeOnCheck with the main
                            // window, so it belongs to that window's thread; _data is filled only
                            // from these delegates.
                            Privonex.Platform.Domain.Common.InvokeHelper.InvokeOnCheck(Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow, delegate () {
                                Privonex.Platform.Client.Controls.AppFavoriteItem _item =
                                    new Privonex.Platform.Client.Controls.AppFavoriteItem(_favoriteModel);
                                _data.Add(_item);
                            }, "FavoriteHelper.LoadFavoriteServer", 0);
                        }
                        
                    }
                }
                if (_favoriteList == null || (_favoriteList.Count == 0)) {
                    // With no favorites the bare label is sent; with 3 favorites the label becomes
                    // "FavoriteHelper.LoadFavoriteServer3".
                    oUIYnNyy9d3I88iKrlA.ModuleClickTracker.Click(Privonex.MainSDK.V2.MyEnums.EModuleCodeV2.Workbench, 1001000,
                       "FavoriteHelper.LoadFavoriteServer", "", true);
                } else {
                    oUIYnNyy9d3I88iKrlA.ModuleClickTracker.Click(Privonex.MainSDK.V2.MyEnums.EModuleCodeV2.Workbench, 1001000,
                        "FavoriteHelper.LoadFavoriteServer" + _favoriteList.Count.ToString(), "", true);
                }
                //添加
                Privonex.Platform.Domain.Models.Controls.MFavoriteItem _favoriteAdd = new Privonex.Platform.Domain.Models.Controls.MFavoriteItem();
                // The add entry is pinned, has no AppInfo and uses Sort 1, and it is always
                // appended after every favorite, even when the list is empty.
                _favoriteAdd.Pinned = true;
                _favoriteAdd.AppInfo = null;
                _favoriteAdd.Sort = 1;
                _favoriteAdd.AppLogo = Hi6KTZdg4HNIacijnhd.ImageLoader.LoadResourceImage("/Images/GaltevelMenu/Add.png", true);
                _favoriteAdd.AppName = "添加";
                _favoriteAdd.MenuControl = null;
                Privonex.Platform.Domain.Common.InvokeHelper.InvokeOnCheck(Privonex.Platform.Client.Manager.Control.ControlManager.MainWindow,
                    delegate () {
                        Privonex.Platform.Client.Controls.AppFavoriteItem _item = new Privonex.Platform.Client.Controls.AppFavoriteItem(_favoriteAdd);
                        _data.Add(_item);
                    }, "FavoriteHelper.LoadFavoriteServer", 0);
                return _data;
            } catch (System.Exception xd) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("FavoriteHelper.LoadFavoriteServer", xd);
                return null;
            }
        }
    }
}
