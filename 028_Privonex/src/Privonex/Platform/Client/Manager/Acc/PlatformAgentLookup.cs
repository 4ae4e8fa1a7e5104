using System.Collections.Generic;
using Privonex.Platform.Domain.Models.Controls;

namespace Privonex.Platform.Client.Manager.Acc
{
    /// <summary>
    /// 账户的置顶与备注：改变后存入用户设置，账户数据源重建时再取回
    /// </summary>
    public class PlatformAgentLookup
    {
        private static readonly object mLock = new object();

        private static string Key(MAccBase aAcc) { return aAcc.Platform + "_" + aAcc.AccID; }

        /// <summary>保存这些账户的置顶</summary>
        public static void SaveSetTop(List<MAccBase> aChange)
        {
            Save(aChange, (acc, mark) => new KeyValuePair<bool, string>(acc.SetTop, mark.Value));
        }

        /// <summary>保存这些账户的备注</summary>
        public static void SaveNote(List<MAccBase> aChange)
        {
            Save(aChange, (acc, mark) => new KeyValuePair<bool, string>(mark.Key, acc.Note));
        }

        private static void Save(List<MAccBase> aChange, System.Func<MAccBase, KeyValuePair<bool, string>, KeyValuePair<bool, string>> aMerge)
        {
            if (aChange == null || aChange.Count == 0) return;
            lock (mLock)
            {
                var marks = SettingManager.LoadAccMarks();
                foreach (var acc in aChange)
                {
                    marks.TryGetValue(Key(acc), out var mark);
                    marks[Key(acc)] = aMerge(acc, mark);
                }
                SettingManager.SaveAccMarks(marks);
            }
        }

        /// <summary>把保存的置顶与备注填回账户</summary>
        public static void Apply(List<MAccModItem> aAccounts)
        {
            Dictionary<string, KeyValuePair<bool, string>> marks;
            lock (mLock) marks = SettingManager.LoadAccMarks();
            foreach (var acc in aAccounts)
            {
                if (marks.TryGetValue(Key(acc), out var mark)) { acc.SetTop = mark.Key; acc.Note = mark.Value; }
            }
        }
    }
}
