using System;
using System.Collections.Generic;
using System.Linq;
using Privonex.Platform.Client.Common.Config;
using Pro.Common.FileHelper;
using Privonex.Platform.Domain.Models.Setting;
using Newtonsoft.Json;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 用户设置：自动运行与开机启动的产品、新手引导是否已看过；存于用户数据目录的设置文件
    /// </summary>
    public class SettingManager
    {
        private const string Section = "Setting";

        private static IniFileHelper Ini
        {
            get
            {
                System.IO.Directory.CreateDirectory(PathConfig.ParentDomain.UserData_RootPath);
                return new IniFileHelper(PathConfig.ParentDomain.UserTempSettingPath);
            }
        }

        private static List<int> LoadList(string key)
        {
            string value = Ini.ReadString(Section, key, string.Empty);
            return value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
        }

        private static void SaveList(string key, List<int> list)
        {
            Ini.WriteString(Section, key, string.Join(",", list ?? new List<int>()));
        }

        /// <summary>自动运行的产品</summary>
        public static List<int> LoadAutoRun() { return LoadList("AutoRun"); }

        public static void SaveAutoRun(List<int> list) { SaveList("AutoRun", list); }

        /// <summary>启动时打开的自动运行产品</summary>
        public static List<int> LoadAutoRunSetting() { return LoadAutoRun(); }

        /// <summary>开机启动时打开的产品</summary>
        public static List<int> LoadStartupAppSetting() { return LoadList("Startup"); }

        public static void SaveStartupAppSetting(List<int> list) { SaveList("Startup", list); }

        /// <summary>添加账户窗口上次显示的页面</summary>
        public static Privonex.Platform.Domain.Enums.EAddAccountType LoadAccountType(Privonex.Platform.Domain.Enums.EAddAccountType defaultValue)
        {
            return (Privonex.Platform.Domain.Enums.EAddAccountType)Ini.ReadInteger(Section, "AccountType", (int)defaultValue);
        }

        public static void SaveAccountType(Privonex.Platform.Domain.Enums.EAddAccountType value) { Ini.WriteString(Section, "AccountType", ((int)value).ToString()); }

        public static bool LoadGuideRookie(bool defaultValue) { return Ini.ReadBool(Section, "GuideRookie", defaultValue); }

        public static void SaveGuideRookie(bool value) { Ini.WriteBool(Section, "GuideRookie", value); }

        /// <summary>添加账户提示是否不再显示</summary>
        public static bool LoadIgnoreAddAccTip(bool defaultValue) { return Ini.ReadBool(Section, "IgnoreAddAccTip", defaultValue); }

        public static void SaveIgnoreAddAccTip(bool value) { Ini.WriteBool(Section, "IgnoreAddAccTip", value); }

        /// <summary>看板顺序与显示（无保存时返回 null）</summary>
        public static List<DashboardItemsSetting> LoadDashboardItems(string aUser)
        {
            string value = Ini.ReadString(Section, "Dashboard" + aUser, string.Empty);
            return string.IsNullOrEmpty(value) ? null : JsonConvert.DeserializeObject<List<DashboardItemsSetting>>(value);
        }

        public static void SaveDashboardItems(List<DashboardItemsSetting> list) { Ini.WriteString(Section, "Dashboard", JsonConvert.SerializeObject(list)); }

        /// <summary>首页插件顺序与显示（无保存时返回 null）</summary>
        public static List<PluginSetting> LoadPluginsSetting()
        {
            string value = Ini.ReadString(Section, "Plugins", string.Empty);
            return string.IsNullOrEmpty(value) ? null : JsonConvert.DeserializeObject<List<PluginSetting>>(value);
        }

        public static void SavePluginsItems(List<PluginSetting> list) { Ini.WriteString(Section, "Plugins", JsonConvert.SerializeObject(list)); }

        /// <summary>账户报表的列设置（无保存时返回给定的默认设置）</summary>
        public static ColumnSetting LoadAccReportColumns(ColumnSetting aDefault)
        {
            string value = Ini.ReadString(Section, "AccReportColumns", string.Empty);
            return string.IsNullOrEmpty(value) ? aDefault : JsonConvert.DeserializeObject<ColumnSetting>(value);
        }

        public static void SaveAccReportColumns(ColumnSetting setting) { Ini.WriteString(Section, "AccReportColumns", JsonConvert.SerializeObject(setting)); }

        /// <summary>账户的置顶与备注，键为“平台_账户ID”</summary>
        public static Dictionary<string, KeyValuePair<bool, string>> LoadAccMarks()
        {
            string value = Ini.ReadString(Section, "AccMarks", string.Empty);
            return string.IsNullOrEmpty(value) ? new Dictionary<string, KeyValuePair<bool, string>>() : JsonConvert.DeserializeObject<Dictionary<string, KeyValuePair<bool, string>>>(value);
        }

        public static void SaveAccMarks(Dictionary<string, KeyValuePair<bool, string>> marks) { Ini.WriteString(Section, "AccMarks", JsonConvert.SerializeObject(marks)); }

        /// <summary>当前 Windows 用户</summary>
        public static MSimpleUser GetSimpleUser()
        {
            return new MSimpleUser { FullName = Environment.UserName };
        }
    }

    public class MSimpleUser
    {
        public string FullName { get; set; }
    }
}
