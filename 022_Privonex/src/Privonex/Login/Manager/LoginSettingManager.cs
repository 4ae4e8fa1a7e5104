using System;
using System.Collections.Generic;
using System.IO;
using Jw.Common;
using Privonex.Login.Model;

namespace Privonex.Login.Manager
{
    /// <summary>
    /// 登录设置和记住的账号列表，以 JSON 存在 SettingPath 目录下。
    /// </summary>
    public class LoginSettingManager
    {
        public static string SettingPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting");

        static string AppSettingFile
        {
            get { return Path.Combine(SettingPath, "LoginAppSetting.json"); }
        }

        static string UserSettingFile
        {
            get { return Path.Combine(SettingPath, "LoginUserSetting.json"); }
        }

        static string GuestSettingFile
        {
            get { return Path.Combine(SettingPath, "LoginGuestSetting.json"); }
        }

        /// <summary>
        /// Null when no guest setting is stored.
        /// </summary>
        public static GuestSetting LoadGuestSetting()
        {
            return Load<GuestSetting>(GuestSettingFile);
        }

        public static void SaveGuestSetting(GuestSetting aSetting)
        {
            Save(GuestSettingFile, aSetting);
        }

        public static AppSetting LoadAppSetting()
        {
            AppSetting setting = Load<AppSetting>(AppSettingFile);
            return setting ?? new AppSetting();
        }

        public static void SaveAppSetting(AppSetting aSetting)
        {
            Save(AppSettingFile, aSetting);
        }

        public static List<UserSetting> LoadUserSetting()
        {
            return Load<List<UserSetting>>(UserSettingFile);
        }

        public static void SaveUserSetting(List<UserSetting> aSettingList)
        {
            Save(UserSettingFile, aSettingList);
        }

        static T Load<T>(string aFile) where T : class
        {
            if (!File.Exists(aFile))
                return null;
            return MyJson.Deserialize<T>(File.ReadAllText(aFile));
        }

        static void Save(string aFile, object aValue)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(aFile));
            File.WriteAllText(aFile, MyJson.SerializeObject(aValue));
        }
    }
}
