/*
 * Persists client settings in an ini file named svcsys.ini, with a fixed section and key for each
 * setting. Most settings live in the config folder under the application base directory, while the
 * cookie switch and cookie types use the same file name under ManagerFile.CurrentUserDataPath.
 * Most setters serialize to JSON, encrypt with MyEncryptor.Local and write; most getters reverse
 * those steps and return a default object when the folder, the value or the decrypted text is
 * missing, or when an exception is caught and logged. A static list caches the cookie types
 * between calls. The app-setting methods also push proxy and security-protocol values into the
 * HTTP request configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Privonex.ExtensionKeyword.Common
{
    /// <summary>
    /// Every member is static, so the state in Cookies and _MaxHistory is shared across the whole
    /// process.
    /// </summary>
    public class AppSystemConfig
    {
        /// <summary>
        /// Cache for GetRCookiesConfig, where an empty list means not loaded yet. SetCookiesIsOpen
        /// replaces it with an empty list, so the next read goes back to the file.
        /// </summary>
        static List<string> Cookies = new List<string>();

        /// <summary>
        /// Backing value for MaxHistory, 10 until it is set. It lives in memory only and this class
        /// never writes it to the ini file.
        /// </summary>
        static int _MaxHistory = 10;

        /// <summary>
        /// Stores the account object under APP/MUSERTEMP and creates the config folder first if
        /// needed. Failures are logged and swallowed, so the caller gets no signal that nothing was
        /// saved.
        /// </summary>
        internal static void SaveAccount(MUserTemp userTemp)
        {
            try
            {
                string userTemStr = Pro.Common.MyJson.SerializeObject(userTemp);
                userTemStr = Pro.Common.MyEncryptor.Local.MyEncryption(userTemStr);

                String SaveConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    System.IO.Directory.CreateDirectory(SaveConfigPath);
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);
                iniO.WriteString("APP", "MUSERTEMP", userTemStr);
            }

            catch
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("保存账号配置文件时失败!");
            }


        }


        /// <summary>
        /// Reverses SaveAccount. It returns an empty MUserTemp when the config folder is missing,
        /// the key is empty, decryption yields an empty string, or any exception is caught, so
        /// callers get a default object instead of an exception. Unlike the setter, it never
        /// creates the folder.
        /// </summary>
        internal static MUserTemp GetSavedAccount()
        {
            try
            {
                MUserTemp retUserTemp = new MUserTemp();
                

                String SaveConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    return retUserTemp;
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);
                string iniValue = iniO.ReadString("APP", "MUSERTEMP", string.Empty);

                if (String.IsNullOrEmpty(iniValue))
                {
                    return retUserTemp;
                }


                iniValue = Pro.Common.MyEncryptor.Local.MyDecryption(iniValue);
                if (String.IsNullOrEmpty(iniValue))
                {
                    return retUserTemp;
                }

                retUserTemp = Pro.Common.MyJson.Deserialize<MUserTemp>(iniValue);
                return retUserTemp;

            }
            catch
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("获取账号配置文件时失败!");
                return new MUserTemp();

            }
        }



        /// <summary>
        /// 设置Cookie开关
        /// </summary>
        public static void SetCookiesIsOpen(bool value)
        {
            try
            {
                // The cache is cleared first, so GetRCookiesConfig re-reads CookiesType from disk
                // on its next call, even if the write below fails.
                Cookies = new List<string>();

                // The folder is the current user's data path, not the base directory's config
                // folder used by most other settings, so this may be a different svcsys.ini file.
                String SaveConfigPath = ManagerFile.CurrentUserDataPath;
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    System.IO.Directory.CreateDirectory(SaveConfigPath);
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);
                // bool.ToString() gives "True" or "False", which is lowered here to "true" or
                // "false"; GetCookiesIsOpen compares against "false".
                iniO.WriteString("APP", "CookiesIsOpen", value.ToString().ToLower());

            }
            catch (Exception ex)
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("保存账号配置文件时失败!", ex);
            }



        }

        /// <summary>
        /// 获取Cookie开关
        /// </summary>
        public static bool GetCookiesIsOpen()
        {
            // The result depends on where it stops. A missing user data folder gives true, a
            // missing key also gives true, and any exception gives false.
            try
            {
                // Reads from the same user data path as SetCookiesIsOpen. The folder is not
                // created here, which is why a missing folder has its own early return.
                String SaveConfigPath = ManagerFile.CurrentUserDataPath;
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    return true;
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);

                string retCookieClosedStr = iniO.ReadString("APP", "CookiesIsOpen", string.Empty);

                if (String.IsNullOrEmpty(retCookieClosedStr))
                {
                    //记录为空 则认为开启
                    return true;
                }

                // Only a stored "false", in any letter case, turns cookies off. A missing key
                // reads as empty because of the default passed to ReadString, and like an empty
                // stored value it reads as on.
                if (retCookieClosedStr.ToString().ToLower() == "false")
                {
                    return false;
                }


                return true;

            }
            catch
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("获取账号配置文件时失败!");
                return false;

            }
        }




        /// <summary>
        /// 获取Cookie配置
        /// </summary>
        public static List<string> GetRCookiesConfig()
        {
            // Fallback type list. When the key is empty it is used and written to the file; when
            // an exception is caught it is used but not written.
            string defaultStr = "mrdx";

            try
            {
                // Once loaded, the list is served from the cache. Split always returns at least
                // one element, so a successful load leaves the cache non-empty, and the file is
                // read at most once until SetCookiesIsOpen clears it.
                if (Cookies.Count > 0)
                {
                    return Cookies;
                }


                String SaveConfigPath = ManagerFile.CurrentUserDataPath;
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    System.IO.Directory.CreateDirectory(SaveConfigPath);
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);

                // The stored value is lowercased before splitting, so "Mrdx,ABC" becomes ["mrdx",
                // "abc"]. Entries are not trimmed, so "a, b" yields "a" and " b".
                string demoStr = iniO.ReadString("APP", "CookiesType", "").ToLower();
                if (String.IsNullOrEmpty(demoStr))
                {
                    // A missing key is seeded with the default and UpdateFile is called, so the
                    // file then carries an explicit CookiesType entry.
                    iniO.WriteString("APP", "CookiesType", defaultStr);
                    iniO.UpdateFile();
                    demoStr = defaultStr;
                }

                Cookies = demoStr.Split(',').ToList();

                return Cookies;

            }
            catch (Exception ex)
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("获取账号配置文件时失败!", ex);
                // On failure the cache is still filled, with the single default entry, so later
                // calls return it without trying the file again.
                Cookies = defaultStr.Split(',').ToList();

                return Cookies;

            }
        }



        /// <summary>
        /// 获取app配置
        /// </summary>
        public static AppBidSettingItem GetAppSetting()
        {
            // Created before the try so the finally block always has a non-null object. On every
            // early return, and when Deserialize throws before the assignment, this default
            // instance is what gets returned and applied.
            AppBidSettingItem appSettingItem = new AppBidSettingItem();

            try
            {
                string SaveConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");
                // This method checks for the file itself, not the folder. A missing file returns
                // defaults, and the finally block then applies those defaults to the HTTP layer.
                if (!System.IO.File.Exists(SaveConfigPath))
                {
                    return appSettingItem;
                }


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);
                string appSettingStr = iniO.ReadString("APP", "AppSetting", string.Empty);
                if (String.IsNullOrEmpty(appSettingStr))
                {
                    return appSettingItem;
                }


                appSettingStr = Pro.Common.MyEncryptor.Local.MyDecryption(appSettingStr);
                if (String.IsNullOrEmpty(appSettingStr))
                {
                    return appSettingItem;
                }

                appSettingItem = Pro.Common.MyJson.Deserialize<AppBidSettingItem>(appSettingStr);
                // A null deserialization result is replaced, so the finally block never
                // dereferences null.
                if (appSettingItem == null)
                {
                    appSettingItem = new AppBidSettingItem();
                    return appSettingItem;
                }


                return appSettingItem;

            }
            catch (Exception ex)
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("获取应用程序配置时失败!", ex);
                return appSettingItem;

            }
            finally
            {

                //首次启动 service相关配置未加载  应提前执行配置
                if (Pro.Custom.HttpRequest.HttpRequestConfig.IsProxyOpen != appSettingItem.IsProxyOpen)
                {
                    Pro.Custom.HttpRequest.HttpRequestConfig.IsProxyOpen = appSettingItem.IsProxyOpen;
                }

                // The finally block runs on every exit path, including early returns and caught
                // exceptions, so the HTTP layer ends up matching whatever object is returned. The
                // proxy flag is copied only when it differs, and the stored integer is cast
                // directly to ESecurityProtocolType before being applied.
                Pro.Custom.HttpRequest.HttpRequestBase.SetSecurityProtocol((Pro.Custom.HttpRequest.Enum.ESecurityProtocolType)appSettingItem.SecurityProtocolType, false);

            }

        }



        /// <summary>
        /// 设置应用程序配置
        /// </summary>
        public static void SetAppSetting(AppBidSettingItem settingItem)
        {
            // Returning before the try means the finally block never runs with a null item.
            if (settingItem == null)
            {
                return;
            }

            try
            {
                string appSettingStr = Pro.Common.MyJson.SerializeObject(settingItem);
                appSettingStr = Pro.Common.MyEncryptor.Local.MyEncryption(appSettingStr);

                String SaveConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    System.IO.Directory.CreateDirectory(SaveConfigPath);
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);
                iniO.WriteString("APP", "AppSetting", appSettingStr);
                // UpdateFile is called after the write, as in the CookiesType seeding above.
                iniO.UpdateFile();
                return;

            }
            catch (Exception ex)
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("设置应用程序配置时失败!", ex);
                return;

            }
            finally
            {

                //首次启动 service相关配置未加载  应提前执行配置
                if (Pro.Custom.HttpRequest.HttpRequestConfig.IsProxyOpen != settingItem.IsProxyOpen)
                {
                    Pro.Custom.HttpRequest.HttpRequestConfig.IsProxyOpen = settingItem.IsProxyOpen;
                }


                // The finally block runs even when serialization or the write fails, so the
                // in-memory HTTP settings follow the passed item whether or not it was persisted.
                Pro.Custom.HttpRequest.HttpRequestBase.SetSecurityProtocol((Pro.Custom.HttpRequest.Enum.ESecurityProtocolType)settingItem.SecurityProtocolType, false);

            }

        }



        /// <summary>
        /// Plain static accessor over _MaxHistory. Because it is not persisted, the value is 10
        /// again on each start.
        /// </summary>
        public static int MaxHistory
        {
            get
            {
                return _MaxHistory;
            }
            set
            {
                _MaxHistory = value;
            }
        }



        #region 历史搜索

        /// <summary>
        /// 设置历史搜索  按账户存储
        /// </summary>
        public static void SetHistorySearch(string aUnique, List<string> historysearch)
        {
            try
            {
                string SaveHistory = Pro.Common.MyJson.SerializeObject(historysearch);
                SaveHistory = Pro.Common.MyEncryptor.Local.MyEncryption(SaveHistory);

                String SaveConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    System.IO.Directory.CreateDirectory(SaveConfigPath);
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);
                // Each account's history is its own key in the HISTORY section, named by aUnique,
                // so accounts do not overwrite each other. Each call replaces that account's whole
                // list.
                iniO.WriteString("HISTORY", aUnique, SaveHistory);

            }

            catch
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("保存历史搜索时失败!");
            }
        }

        /// <summary>
        /// 获取历史搜索  按账户存储
        /// </summary>
        public static List<string> GetHistorySearch(string aUnique)
        {
            try
            {
                // Returns an empty list when the folder is missing, the key is empty, decryption
                // yields an empty string, or an exception is caught.
                List<string> ret = new List<string>();
                String SaveConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    return ret;
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);
                string historyStr = iniO.ReadString("HISTORY", aUnique, string.Empty);
                if (String.IsNullOrEmpty(historyStr))
                {
                    return ret;
                }

                historyStr = Pro.Common.MyEncryptor.Local.MyDecryption(historyStr);
                if (String.IsNullOrEmpty(historyStr))
                {
                    return ret;
                }

                ret = Pro.Common.MyJson.Deserialize<List<string>>(historyStr);
                return ret;

            }
            catch
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("获取历史搜索时失败!");
                return new List<string>();
            }
        }
        #endregion


        #region 页面显示行数


        /// <summary>
        /// 设置视图配置 按当前用户
        /// </summary>
        public static void SetViewSetting(Dictionary<long, ViewSetting> vsetting)
        {
            // The whole uid-to-setting dictionary is written as one encrypted value under
            // VIEWSETTING/UIDSETTING, so all users share this single key.
            try
            {
                string vsettingStr = Pro.Common.MyJson.SerializeObject(vsetting);
                vsettingStr = Pro.Common.MyEncryptor.Local.MyEncryption(vsettingStr);

                String SaveConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    System.IO.Directory.CreateDirectory(SaveConfigPath);
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);
                iniO.WriteString("VIEWSETTING", "UIDSETTING", vsettingStr);
            }
            catch
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("设置视图条数配置时失败!");
                return;
            }
        }

        /// <summary>
        /// 设置视图配置 按当前用户
        /// </summary>
        public static void SetViewSetting(ViewSetting vsetting)
        {

            // Requires a logged-in user with a positive Uid; otherwise nothing is saved.
            if (AppGlobal.CurrentUser == null
                || AppGlobal.CurrentUser.Uid <= 0)
            {
                return;
            }

            // Read-modify-write: it loads every user's entry, sets or replaces only the current
            // user's, and writes the whole dictionary back. For example, stored {5: A, 9: B} with
            // current Uid 9 and new setting C gives {5: A, 9: C}.
            var viewDict = GetUidViewSetting();
            viewDict[AppGlobal.CurrentUser.Uid] = vsetting;

            SetViewSetting(viewDict);

        }


        /// <summary>
        /// 获取视图配置 按当前用户
        /// </summary>
        public static ViewSetting GetViewSetting()
        {

            // Without a valid current user, or with no entry for that Uid, it returns the
            // constructor defaults of 100 and 1000.
            if (AppGlobal.CurrentUser == null
                || AppGlobal.CurrentUser.Uid <= 0)
            {
                return new ViewSetting();
            }

            var viewDict = GetUidViewSetting();

            ViewSetting tempView;
            if (!viewDict.TryGetValue(AppGlobal.CurrentUser.Uid, out tempView))
            {
                return new ViewSetting();
            }

            return tempView;

        }

        /// <summary>
        /// 获取保存在本地文件中的dict
        /// </summary>
        private static Dictionary<long, ViewSetting> GetUidViewSetting()
        {
            // Shared loader for both view-setting methods. It returns an empty dictionary when the
            // folder is missing, the value is empty, decryption yields an empty string, or an
            // exception is caught.
            try
            {

                String SaveConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    return new Dictionary<long, ViewSetting>();
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);

                string strVSetting = iniO.ReadString("VIEWSETTING", "UIDSETTING", string.Empty);

                if (String.IsNullOrEmpty(strVSetting))
                {
                    return new Dictionary<long, ViewSetting>();
                }


                strVSetting = Pro.Common.MyEncryptor.Local.MyDecryption(strVSetting);
                if (String.IsNullOrEmpty(strVSetting))
                {
                    return new Dictionary<long, ViewSetting>();
                }

                var ViewSettingDict = Pro.Common.MyJson.Deserialize<Dictionary<long, ViewSetting>>(strVSetting);

                // If the text does not deserialize to a dictionary, it is tried as a single
                // ViewSetting. When that works, the setting is stored under the current user's Uid
                // and written back, so the next read finds the dictionary form.
                if (ViewSettingDict == null)
                {
                    var tempViewSetting = Pro.Common.MyJson.Deserialize<ViewSetting>(strVSetting);
                    if (tempViewSetting == null)
                    {
                        return new Dictionary<long, ViewSetting>();
                    }

                    // Reads AppGlobal.CurrentUser.Uid directly; both callers in this class check
                    // for a valid current user before calling.
                    var tempViewSettingDict = new Dictionary<long, ViewSetting>()
                    {
                        {AppGlobal.CurrentUser.Uid,tempViewSetting }
                    };

                    SetViewSetting(tempViewSettingDict);

                    return tempViewSettingDict;


                }

                return ViewSettingDict;

            }
            catch
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("获取视图条数配置时失败!");
                return new Dictionary<long, ViewSetting>();

            }
        }





        #endregion



        #region 常用黑词配置


        /// <summary>
        /// 设置常用黑词配置
        /// </summary>
        public static void SetFilterSetting(FilterSetting vsetting)
        {
            // A single FilterSetting for the whole install, stored under FILTERSETTING/UIDSETTING
            // and not keyed by user.
            try
            {
                string vsettingStr = Pro.Common.MyJson.SerializeObject(vsetting);
                vsettingStr = Pro.Common.MyEncryptor.Local.MyEncryption(vsettingStr);

                String SaveConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    System.IO.Directory.CreateDirectory(SaveConfigPath);
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);
                iniO.WriteString("FILTERSETTING", "UIDSETTING", vsettingStr);
            }
            catch
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("保存常用黑词配置时失败!");
                return;
            }

        }



        /// <summary>
        /// 获取常用黑词配置
        /// </summary>
        public static FilterSetting GetFilterSetting()
        {
            try
            {

                // Default returned when the folder is missing, the value is empty, or decryption
                // yields an empty string; the catch returns a fresh one as well.
                FilterSetting ret = new FilterSetting();
                String SaveConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    return ret;
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);

                string filterSetting = iniO.ReadString("FILTERSETTING", "UIDSETTING", string.Empty);

                if (String.IsNullOrEmpty(filterSetting))
                {
                    return ret;
                }


                filterSetting = Pro.Common.MyEncryptor.Local.MyDecryption(filterSetting);
                if (String.IsNullOrEmpty(filterSetting))
                {
                    return ret;
                }

                ret = Pro.Common.MyJson.Deserialize<FilterSetting>(filterSetting);
                return ret;
            }
            catch
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("获取常用黑词配置时失败!");
                return new FilterSetting();

            }

        }
        #endregion





        #region 功能版本

        /// <summary>
        /// 新版本功能是否
        /// </summary>
        public static bool IsNeedUpdateFuncPoint()
        {

            // GetLocFuncPoint returns null only from its catch. A missing folder or value yields a
            // new MNewFuncPoint instead, which then goes on to the version comparison below.
            var locFuncPoint = GetLocFuncPoint();
            if (locFuncPoint == null)
            {
                //本地功能文件错误,直接按照最新
                SetNewFuncPoint(Model.MNewFuncPoint.CurrentNewFuncPoint);
                return true;
            }

            // For example, with stored version 3 and current version 4, the stored points and
            // their IsShow flags are overwritten by the current set, and the method returns true.
            if (locFuncPoint.FuncPointsVersion != Model.MNewFuncPoint.CurrentNewFuncPoint.FuncPointsVersion)
            {
                //本地版本过期，按最新的设置
                SetNewFuncPoint(Model.MNewFuncPoint.CurrentNewFuncPoint);
                return true;
            }


            // When the versions match, the stored object replaces the in-memory current one, so
            // IsShow flags saved by SetSimpleFuncPoint take effect in memory.
            Model.MNewFuncPoint.CurrentNewFuncPoint = locFuncPoint;

            return false;
        }

        /// <summary>
        /// 设置单一功能点状态
        /// </summary>
        /// <param name="funcType"></param>
        /// <param name="isShow"></param>
        public static void SetSimpleFuncPoint(Enum.FuncType funcType, bool isShow = false)
        {

            try
            {
                // Works on the stored copy, not on CurrentNewFuncPoint. Only the first entry
                // matching funcType changes, then the whole object is written back. A null result
                // from GetLocFuncPoint, or a null FuncPoints list, throws here and ends in the
                // logged catch.
                var locFuncPoint = GetLocFuncPoint();
                var currFunc = locFuncPoint.FuncPoints.Find(fp => fp.FuncType == funcType);
                if (currFunc == null)
                {
                    return;
                }
                currFunc.IsShow = isShow;

                SetNewFuncPoint(locFuncPoint);
            }
            catch (Exception)
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("更新单一功能点状态时失败!");
            }
        }



        /// <summary>
        /// 设置新的功能点
        /// </summary>
        public static void SetNewFuncPoint(Model.MNewFuncPoint newFuncPoint)
        {

            try
            {
                // The whole FUNPOINT/FP value is replaced, so callers pass the full point set, not
                // a single change.
                string newfpStr = Pro.Common.MyJson.SerializeObject(newFuncPoint);
                newfpStr = Pro.Common.MyEncryptor.Local.MyEncryption(newfpStr);

                String SaveConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    System.IO.Directory.CreateDirectory(SaveConfigPath);
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);
                iniO.WriteString("FUNPOINT", "FP", newfpStr);
            }
            catch (Exception)
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("更新新的功能点时失败!");
                return;
            }
        }


        /// <summary>
        /// 获取最新的功能点
        /// </summary>
        public static Model.MNewFuncPoint GetLocFuncPoint()
        {
            try
            {
                // A missing folder, an empty value or an empty decryption returns an empty
                // MNewFuncPoint, while an exception returns null. IsNeedUpdateFuncPoint relies on
                // that null to treat the stored data as broken.
                Model.MNewFuncPoint ret = new Model.MNewFuncPoint();
                String SaveConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
                if (!System.IO.Directory.Exists(SaveConfigPath))
                {
                    return ret;
                }
                SaveConfigPath = System.IO.Path.Combine(SaveConfigPath, "svcsys.ini");


                var iniO = new Pro.Common.FileHelper.IniFileHelper(SaveConfigPath);

                string fpStr = iniO.ReadString("FUNPOINT", "FP", string.Empty);

                if (String.IsNullOrEmpty(fpStr))
                {
                    return ret;
                }


                fpStr = Pro.Common.MyEncryptor.Local.MyDecryption(fpStr);
                if (String.IsNullOrEmpty(fpStr))
                {
                    return ret;
                }

                ret = Pro.Common.MyJson.Deserialize<Model.MNewFuncPoint>(fpStr);
                return ret;
            }
            catch (Exception)
            {
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("获取最新功能点时失败!");
                return null;
            }
        }



        #endregion



    }



    public class ViewSetting
    {

        /// <summary>
        /// 单个账户显示条数
        /// </summary>
        public int SingleCount { get; set; }


        /// <summary>
        /// 全部账户显示条数
        /// </summary>
        public int MulitCount { get; set; }


        /// <summary>
        /// These defaults are used whenever no saved setting is found: 100 rows for a single
        /// account and 1000 for all accounts.
        /// </summary>
        public ViewSetting()
        {
            SingleCount = 100;
            MulitCount = 1000;
        }

    }

}
