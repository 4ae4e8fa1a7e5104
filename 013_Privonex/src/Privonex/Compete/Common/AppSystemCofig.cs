/*
 * Persists client data in an INI file named info.data under the appLogin section. Most values are
 * serialized with MyJson, encrypted with MyEncryptor.Local and stored under one key each. Readers
 * reverse these steps and fall back to an empty or default object when the file, key or decrypted
 * text is missing or a step throws. Login details and client settings live in a Data folder beside
 * the executable. The column layout and frozen-column count live under the current user's data
 * path as separate files. Loading or saving settings also pushes the proxy flag and security
 * protocol into the HTTP request layer.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Privonex.Compete.Manager;
using Pro.Common;
using Pro.Common.FileHelper;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using Pro.Common.Log;

namespace Privonex.Compete.Common
{
    /// <summary>
    /// 应用程序配置
    /// </summary>
    public class AppSystemCofig
    {
        #region 登录的用户信息


        /// <summary>
        /// Writes the encrypted login details under the info key. Any failure is logged and
        /// swallowed, so callers get no signal that nothing was saved.
        /// </summary>
        internal static void SaveUserTemp(MUserTemp _userTemp)
        {
            try
            {
                string _json = MyJson.SerializeObject(_userTemp);
                _json = MyEncryptor.Local.MyEncryption(_json);
                string _file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
                if (!Directory.Exists(_file))
                {
                    Directory.CreateDirectory(_file);
                }
                _file = Path.Combine(_file, "info.data");
                IniFileHelper iniFileHelper = new IniFileHelper(_file);
                iniFileHelper.WriteString("appLogin", "info", _json);
            }
            catch
            {
                CommonLog.ServicesAPI.Print.Error("设置恢复账户登录失败");
            }
        }
        /// <summary>
        /// Returns a fresh empty MUserTemp when the folder is missing, the key is empty, decryption
        /// yields nothing or any step throws. A caller can therefore tell that nothing was saved by
        /// the empty fields, without a null check or a try block.
        /// </summary>
        internal static MUserTemp LoadUserTemp()
        {
            try
            {
                MUserTemp _info = new MUserTemp();
                string _file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
                if (!Directory.Exists(_file))
                {
                    return _info;
                }
                _file = Path.Combine(_file, "info.data");
                IniFileHelper iniFileHelper = new IniFileHelper(_file);
                string _value = iniFileHelper.ReadString("appLogin", "info", string.Empty);
                if (string.IsNullOrEmpty(_value))
                {
                    return _info;
                }
                _value = MyEncryptor.Local.MyDecryption(_value);
                if (string.IsNullOrEmpty(_value))
                {
                    return _info;
                }
                _info = MyJson.Deserialize<MUserTemp>(_value);
                return _info;
            }
            catch
            {
                CommonLog.ServicesAPI.Print.Error("获取恢复账户登录失败");
                return new MUserTemp();
            }
        }

        #endregion


        #region 竞争客户端设置项

        /// <summary>
        /// Always returns a settings object; defaults stand in for a missing file, an empty key,
        /// empty decrypted text or an exception.
        /// </summary>
        public static AppCompeteSettingItem GetAppSetting()
        {
            AppCompeteSettingItem _settingItem = new AppCompeteSettingItem();
            try
            {
                string _file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
                _file = Path.Combine(_file, "info.data");
                if (!File.Exists(_file))
                {
                    return _settingItem;
                }
                IniFileHelper iniFileHelper = new IniFileHelper(_file);
                string _value = iniFileHelper.ReadString("appLogin", "compeSetting", string.Empty);
                if (string.IsNullOrEmpty(_value))
                {
                    return _settingItem;
                }
                _value = MyEncryptor.Local.MyDecryption(_value);
                if (string.IsNullOrEmpty(_value))
                {
                    return _settingItem;
                }
                _settingItem = MyJson.Deserialize<AppCompeteSettingItem>(_value);
                // Replacing a null result with defaults also keeps the finally block below from
                // dereferencing null.
                if (_settingItem == null)
                {
                    _settingItem = new AppCompeteSettingItem();
                    return _settingItem;
                }
                return _settingItem;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("获取恢复账户登录失败", ex);
                return _settingItem;
            }
            finally
            {
                // The finally block runs on every return path, including the catch. Whatever
                // object is returned, defaults included, is pushed into the HTTP layer. The proxy
                // flag is assigned only when it differs.
                if (HttpRequestConfig.IsProxyOpen != _settingItem.IsProxyOpen)
                {
                    HttpRequestConfig.IsProxyOpen = _settingItem.IsProxyOpen;
                }
                HttpRequestBase.SetSecurityProtocol((ESecurityProtocolType)_settingItem.SecurityProtocolType, false);
            }
        }
        /// <summary>
        /// A null argument returns before the try block, so the finally block never sees null.
        /// </summary>
        public static void SetAppSetting(AppCompeteSettingItem settingItem)
        {
            if (settingItem == null)
            {
                return;
            }
            try
            {
                string _json = MyJson.SerializeObject(settingItem);
                _json = MyEncryptor.Local.MyEncryption(_json);
                string _file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
                if (!Directory.Exists(_file))
                {
                    Directory.CreateDirectory(_file);
                }
                _file = Path.Combine(_file, "info.data");
                IniFileHelper iniFileHelper = new IniFileHelper(_file);
                iniFileHelper.WriteString("appLogin", "compeSetting", _json);
                // Unlike SaveUserTemp, this writer calls UpdateFile after WriteString.
                iniFileHelper.UpdateFile();
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("设置恢复账户登录失败", ex);
            }
            finally
            {
                // Runs even if the file write failed, so the new proxy and protocol values take
                // effect in memory regardless of persistence. The second argument here is true,
                // where GetAppSetting passes false.
                if (HttpRequestConfig.IsProxyOpen != settingItem.IsProxyOpen)
                {
                    HttpRequestConfig.IsProxyOpen = settingItem.IsProxyOpen;
                }
                HttpRequestBase.SetSecurityProtocol((ESecurityProtocolType)settingItem.SecurityProtocolType, true);
            }


        }
        #endregion




        #region 列显示和隐藏的设置数据

        private static Dictionary<string, MColumnSetItem> ColumnDictionaryUserSelf = null;

        /// <summary>
        /// 用户自定义列
        /// </summary>
        public static Dictionary<string, MColumnSetItem> ColumnUserSelfDictionary
        {
            // Loaded once on first read and cached. Callers change the returned dictionary in
            // place and then call SetUserSelfColumnSet to save it.
            get
            {
                if (ColumnDictionaryUserSelf == null)
                {
                    ColumnDictionaryUserSelf = GetUserSelfColumnSet();
                }
                return ColumnDictionaryUserSelf;
            }
        }
        /// <summary>
        /// Saves the cached dictionary, which is loaded first if it has not been read yet. The file
        /// sits under the current user's data path, not the executable's Data folder.
        /// </summary>
        public static void SetUserSelfColumnSet()
        {
            try
            {
                string _json = MyJson.SerializeObject(ColumnUserSelfDictionary);
                _json = MyEncryptor.Local.MyEncryption(_json);
                string _file = OpenFileHelper.CurrentUserDataPath;//当前用户的数据存储路径
                if (!Directory.Exists(_file))
                {
                    Directory.CreateDirectory(_file);
                }
                _file = Path.Combine(_file, "info.data");
                IniFileHelper iniFileHelper = new IniFileHelper(_file);
                iniFileHelper.WriteString("appLogin", "userSelfColumn", _json);

            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("设置用户自定义列显示失败", ex);
            }
        }

        /// <summary>
        /// Never returns null. Any missing, empty, undecryptable or undeserializable data gives an
        /// empty dictionary.
        /// </summary>
        private static Dictionary<string, MColumnSetItem> GetUserSelfColumnSet()
        {
            Dictionary<string, MColumnSetItem> _dicReturn = new Dictionary<string, MColumnSetItem>();
            try
            {
                string _file = OpenFileHelper.CurrentUserDataPath;
                _file = Path.Combine(_file, "info.data");
                if (!File.Exists(_file))
                {
                    return _dicReturn;
                }
                IniFileHelper iniFileHelper = new IniFileHelper(_file);
                string _value = iniFileHelper.ReadString("appLogin", "userSelfColumn", string.Empty);
                if (string.IsNullOrEmpty(_value))
                {
                    return _dicReturn;
                }
                _value = MyEncryptor.Local.MyDecryption(_value);
                if (string.IsNullOrEmpty(_value))
                {
                    return _dicReturn;
                }
                var _dic = MyJson.Deserialize<Dictionary<string, MColumnSetItem>>(_value);
                if (_dic == null)
                {
                    return _dicReturn;
                }

                return _dic;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("获取恢复账户登录失败", ex);
                return _dicReturn;
            }
        }

        private static Dictionary<string, MColumnSetItem> ColumnDictionaryDefault = null;

        public static Dictionary<string, MColumnSetItem> ColumnDefaultDictionary
        {
            get
            {
                return ColumnDictionaryDefault;
            }
        }

        /// <summary>
        /// -1 means not yet read from the file; any other value is the cached count.
        /// </summary>
        private static int ColumnFrozenCount = -1;

        /// <summary>
        /// 冻结列数量
        /// </summary>
        public static int FrozenColumnCount
        {
            get
            {
                // The file is read only once. A missing key gives the default of 5. A read error
                // caches 0, and since 0 is not -1 the file is not retried.
                if (ColumnFrozenCount == -1)
                {
                    try
                    {
                        string _file = OpenFileHelper.CurrentUserDataPath;
                        if (!Directory.Exists(_file))
                        {
                            Directory.CreateDirectory(_file);
                        }
                        _file = Path.Combine(_file, "info.data");
                        IniFileHelper iniFileHelper = new IniFileHelper(_file);
                        ColumnFrozenCount = iniFileHelper.ReadInteger("appLogin", "frozenColumn", 5);
                    }
                    catch (Exception ex)
                    {
                        ColumnFrozenCount = 0;
                        CommonLog.ServicesAPI.Print.Error("获取冻结列数量错误", ex);
                    }
                }
                // A negative stored value is clamped to 0 and cached, so later reads skip the
                // file.
                if (ColumnFrozenCount <= 0)
                {
                    ColumnFrozenCount = 0;
                }
                return ColumnFrozenCount;
            }
            set
            {
                try
                {
                    // The write happens only when the value differs from the cache. For example,
                    // with a cached 5, setting 3 writes "3" and caches 3, and setting 3 again
                    // writes nothing. A setter called before any read compares against -1, so it
                    // always writes.
                    if (ColumnFrozenCount != value)
                    {
                        string _file = OpenFileHelper.CurrentUserDataPath;
                        if (!Directory.Exists(_file))
                        {
                            Directory.CreateDirectory(_file);
                        }
                        _file = Path.Combine(_file, "info.data");
                        IniFileHelper iniFileHelper = new IniFileHelper(_file);
                        iniFileHelper.WriteString("appLogin", "frozenColumn", value.ToString());
                    }
                    // Negative values reach the file above but leave the cache unchanged.
                    if (value >= 0)
                    {
                        ColumnFrozenCount = value;
                    }
                }
                catch (Exception ex)
                {
                    ColumnFrozenCount = 0;
                    CommonLog.ServicesAPI.Print.Error("设置冻结列数量错误", ex);
                }
            }
        }
        #endregion

    }

    /// <summary>
    /// Plain holder for the saved login name and password, round-tripped as encrypted JSON by
    /// SaveUserTemp and LoadUserTemp.
    /// </summary>
    [Serializable]
    public class MUserTemp
    {
        public string UserName { get; set; }//用户名
        public string UserPassword { get; set; }//密码

    }
}
