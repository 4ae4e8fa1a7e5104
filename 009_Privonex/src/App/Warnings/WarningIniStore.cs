/*
 * Persists two kinds of keyed data in INI files as JSON strings: search-record lists keyed by a
 * character string, and warning rules keyed by user id. Each method reads its file path from
 * PathConfig, opens a fresh IniFileHelper for that path, and converts values through JsonHelper.
 * No state is kept between calls. Load methods return null when the path is unset, the value is
 * empty or an exception occurs. Save methods log failures and return without throwing.
 */
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.zenriria;
using Privonex.sogouapi;
using System;
using System.Collections.Generic;
using Privonex.AccountWarning.Domain.Common;
using Privonex.AccountWarning.Client.Common.Config;
using System.Security.Policy;
using Pro.Common.FileHelper;
using System.Windows;
using Privonex.AccountWarning.Domain;
using System.Security.AccessControl;
using Privonex.AccountWarning.Client.Common;
using Privonex.baiduapi;
using Privonex.shenmaapi;
using AppLogging;

namespace App.Warnings
{
    internal class WarningIniStore
    {
        /// <summary>
        /// Reads the JSON value stored under the given key in the search-record section and
        /// deserializes it into a string list. A caller cannot tell a missing entry from a failed
        /// read, since both yield null.
        /// </summary>
        public static List<string> LoadSearchRecords(string character)
        {
            try
            {
                var filePath = PathConfig.SearchRecordFilePath;
                // An unset path ends the load with null before any file access is attempted.
                if (string.IsNullOrEmpty(filePath))
                {
                    return null;
                }

                var iniFileHelper = new IniFileHelper(filePath);
                if (iniFileHelper == null)
                {
                    return null;
                }

                // Empty string is the default here, so an absent key reaches the IsNullOrEmpty
                // check below and returns null.
                var accountLastJson = iniFileHelper.ReadString(FormatIniFileHelper.SearchRecordSection, character, string.Empty);
                if (string.IsNullOrEmpty(accountLastJson))
                {
                    return null;
                }

                return JsonHelper.Deserialize<List<string>>(accountLastJson);
            }
            catch (Exception ex)
            {
                // Any exception, malformed JSON included, is logged under the search-record
                // operation and swallowed.
                AppLog.Log.Print.Error(FormatLogOperation.SearchRecordFile, ex);
                return null;
            }
        }

        /// <summary>
        /// Writes the whole serialized list as the key's value, replacing what was stored, so
        /// callers pass the full list each time rather than just a new record.
        /// </summary>
        public static void SaveSearchRecords(string character, List<string> accountLastList)
        {
            try
            {
                var filePath = PathConfig.SearchRecordFilePath;
                if (string.IsNullOrEmpty(filePath))
                {
                    return;
                }

                var iniFileHelper = new IniFileHelper(filePath);
                if (iniFileHelper == null)
                {
                    return;
                }

                var accountLastJson = JsonHelper.SerializeObject(accountLastList);
                iniFileHelper.WriteString(FormatIniFileHelper.SearchRecordSection, character, accountLastJson);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(FormatLogOperation.SearchRecordFile, ex);
            }
        }

        /// <summary>
        /// Works like LoadSearchRecords but for the warning-rule file: the user id is the INI key,
        /// and the stored JSON becomes a WarnAlertItemRsp.
        /// </summary>
        public static WarnAlertItemRsp LoadWarnRule(string userId)
        {
            try
            {
                var filePath = PathConfig.WarnRuleFilePath;
                if (string.IsNullOrEmpty(filePath))
                {
                    return null;
                }

                var iniFileHelper = new IniFileHelper(filePath);
                if (iniFileHelper == null)
                {
                    return null;
                }

                var warnRuleModelStr = iniFileHelper.ReadString(FormatIniFileHelper.WarnRuleSection, userId, string.Empty);
                if (string.IsNullOrEmpty(warnRuleModelStr))
                {
                    return null;
                }

                return JsonHelper.Deserialize<WarnAlertItemRsp>(warnRuleModelStr);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(FormatLogOperation.WarnRuleFile, ex);
                return null;
            }
        }

        /// <summary>
        /// Stores the rule as one JSON string under the user id, replacing any earlier rule for
        /// that id. Errors are logged under the warn-rule operation, not thrown.
        /// </summary>
        public static void SaveWarnRule(string userId, WarnAlertItemRsp warnRuleModel)
        {
            try
            {
                var filePath = PathConfig.WarnRuleFilePath;
                if (string.IsNullOrEmpty(filePath))
                {
                    return;
                }

                var iniFileHelper = new IniFileHelper(filePath);
                if (iniFileHelper == null)
                {
                    return;
                }

                var warnRuleModelStr = JsonHelper.SerializeObject(warnRuleModel);
                iniFileHelper.WriteString(FormatIniFileHelper.WarnRuleSection, userId, warnRuleModelStr);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error(FormatLogOperation.WarnRuleFile, ex);
            }
        }
    }
}
