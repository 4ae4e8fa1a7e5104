/*
 * Keeps one process-wide table of named keyboard shortcuts. LoadConfig fills it with seven
 * Ctrl-based defaults, and GetHotkey looks a name up, returning null when the name is absent or
 * the lookup throws. The table is a static concurrent dictionary shared by all callers, so
 * LoadConfig must run before lookups can find anything.
 */
using Privonex.ExtensionKeyword.Client.Common;
using System;
using System.Collections.Concurrent;
using System.Windows.Input;

namespace Privonex.ExtensionKeyword.Client.Model
{
    //热键对象
    public class HotkeyModel
    {
        /// <summary>
        /// Key and Modifier together form one shortcut; for example, Key.A with
        /// ModifierKeys.Control is Ctrl+A.
        /// </summary>
        public Key Key { get; set; }
        public ModifierKeys Modifier { get; set; }
    }
    /// <summary>
    /// Hotkey统一定义
    /// </summary>
    public class HotkeyManager
    {
        /// <summary>
        /// Keys are names such as "CtrlC". The field is public and static, so any code can read or
        /// replace entries.
        /// </summary>
        public static ConcurrentDictionary<String, HotkeyModel> mDicHotkey = new ConcurrentDictionary<string, HotkeyModel>();
        /// <summary>
        /// 加载默认热键数据到内存
        /// </summary>
        public static void LoadConfig(String aUserIndex)
        {
            _DefaultConfig();
        }

        /// <summary>
        /// The indexer assignment overwrites an existing entry, so calling this again replaces the
        /// defaults instead of failing on duplicate keys.
        /// </summary>
        private static void _DefaultConfig()
        {
            try
            {
                //Ctrl+A	全选
                mDicHotkey["CtrlA"] = new HotkeyModel { Key = Key.A, Modifier = ModifierKeys.Control };
                //Ctrl+Insert 复制
                mDicHotkey["CtrlInsert"] = new HotkeyModel { Key = Key.Insert, Modifier = ModifierKeys.Control };
                //Ctrl+Delete 删除
                mDicHotkey["CtrlDelete"] = new HotkeyModel { Key = Key.Delete, Modifier = ModifierKeys.Control };
                //Ctrl+R 刷新
                mDicHotkey["CtrlR"] = new HotkeyModel { Key = Key.R, Modifier = ModifierKeys.Control };
                //Ctrl+C 拷贝
                mDicHotkey["CtrlC"] = new HotkeyModel { Key = Key.C, Modifier = ModifierKeys.Control };
                //Ctrl+V 粘贴
                mDicHotkey["CtrlV"] = new HotkeyModel { Key = Key.V, Modifier = ModifierKeys.Control };
                //Ctrl+X  剪切
                mDicHotkey["CtrlX"] = new HotkeyModel { Key = Key.X, Modifier = ModifierKeys.Control };
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        public static HotkeyModel GetHotkey(String aName)
        {
            try
            {
                // If another thread removes the entry between ContainsKey and the indexer read,
                // the read throws, and the catch below logs it and returns null.
                if (mDicHotkey.ContainsKey(aName))
                {
                    return mDicHotkey[aName];
                }
                return null;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
                return null;
            }
        }
    }
}
