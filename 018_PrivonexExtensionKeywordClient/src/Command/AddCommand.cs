/*
 * Adds keywords to platform accounts as background tasks shown in a progress dialog. Each entry
 * point registers a TaskCommand through CommandManager under a key, shows a TaskProgressBar, and
 * pairs with a private work overload that reads the arguments back from an object array by
 * position. The work methods mark each account busy in PlanUpdateLogic, write through BKeyword,
 * close the account's database connection, clear the busy flag, report through Complate and then
 * call the caller's callback. Small helpers translate the editor's platform enum into the product
 * and platform enums used for busy tracking.
 */
using Privonex.ExtensionKeyword.Client.View.Keyword;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Editor.Bll;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.ExtensionKeyword.Sqlite.Manager;
using Privonex.Login;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Jw.Common;

namespace Privonex.ExtensionKeyword.Client.Command
{
   public class AddCommand
    {
        /// <summary>
        /// Queues a keyword add for one account. If a command with the same key is already
        /// registered, CommandManager returns that one, so a repeated call shows progress for the
        /// running task instead of starting another. A null command (null or empty key) shows
        /// nothing, and exceptions are only logged.
        /// </summary>
        internal static void DoAddKeyword(DBKey aKey, List<MGroup> aGroupList, List<string> aKeywordList, object aDialog, Action<DBKey> aCallback)
        {
            try
            {

                TaskCommand aTask = CommandManager.CreateCommand(aKey, "新增任务", AddKeyword, ExtensionKeyword.Common.Enum.ETaskType.SamePlanCanAutoStart);

                if (aTask != null)
                {
                    ExControls.Controls.TaskProgressBar tBar = new ExControls.Controls.TaskProgressBar(aTask, true, false, false);
                    // AddKeyword reads aParam[0] to aParam[4] in this same order (key, groups,
                    // keywords, dialog object, callback), so both sides must change together.
                    tBar.ShowDialog(aKey, aGroupList, aKeywordList, aDialog, aCallback);
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }
        private static void AddKeyword(TaskCommand aCmd, object[] aParam)
        {
            DBKey aKeyModel = aParam[0] as DBKey;
            List<MGroup> aGroupList = aParam[1] as List<MGroup>;
            List<string> sKeyList = aParam[2] as List<string>;
            Action<DBKey> aCallback = aParam[4] as Action<DBKey>;


            // These default to Baidu. A PlatformType outside the four cases, such as All, keeps
            // the defaults for the busy flag, and the add switch below then matches nothing, so
            // ret stays false.
            Jw.Common.EProduct EProduct = Jw.Common.EProduct.Baidu;
            Jw.Common.EPlatform EPlat = Jw.Common.EPlatform.Baidu;
            switch (aKeyModel.PlatformType)
            {
                case Editor.Enum.EPlatformType.QH360:
                    EProduct = Jw.Common.EProduct.QH360;
                    EPlat = Jw.Common.EPlatform.QH360;
                    break;
                case Editor.Enum.EPlatformType.Baidu:
                    EProduct = Jw.Common.EProduct.Baidu;
                    EPlat = Jw.Common.EPlatform.Baidu;
                    break; ;
                case Editor.Enum.EPlatformType.Velsalix:
                    EProduct = Jw.Common.EProduct.Velsalix;
                    EPlat = Jw.Common.EPlatform.Velsalix;
                    break;
                case Editor.Enum.EPlatformType.Sogou:
                    EProduct = Jw.Common.EProduct.Sogou;
                    EPlat = Jw.Common.EPlatform.Sogou;
                    break;
            }

            // Set before the try so that the finally clears it on every later path, including
            // cancel and exceptions.
            PlanUpdateLogic.GetInstance().PlatAccountBusy(aKeyModel.Key.ToLong(), EProduct, EPlat, true);
            bool ret = false;
            try
            {
                // Cancellation is checked once, before any write. The finally still runs, so the
                // callback receives null.
                if (aCmd.IsCancel == true)
                {
                    aCmd.Complate(null, null, "提交撤销", 0);
                    return;
                }
                switch (aKeyModel.PlatformType)
                {
                    case Editor.Enum.EPlatformType.QH360:
                        // aParam[3] is the object passed as aDialog. The as cast yields null when
                        // its type is not this platform's keyword model.
                        ret = BKeyword.Add(aCmd, aKeyModel, aGroupList, sKeyList, aParam[3] as MQH360Keyword);
                        break;
                    case Editor.Enum.EPlatformType.Baidu:
                        ret = BKeyword.Add(aCmd, aKeyModel, aGroupList, sKeyList, aParam[3] as MBaiduKeyword);
                        break;
                    case Editor.Enum.EPlatformType.Velsalix:
                        ret = BKeyword.Add(aCmd, aKeyModel, aGroupList, sKeyList, aParam[3] as MVelsalixKeyword);
                        break;
                    case Editor.Enum.EPlatformType.Sogou:
                        ret = BKeyword.Add(aCmd, aKeyModel, aGroupList, sKeyList, aParam[3] as MSogouKeyword);
                        break;
                }
                // Closes the account's connection after Add returns and before the result is
                // reported.
                Sqlite.Manager.DalFactory.DBManager.DBConn.JustCloseConn(aKeyModel);
                if (ret == true)
                {
                    aCmd.Complate(true, null, "提交完成", 0);
                }
                else
                {
                    aCmd.Complate(false, null, "提交失败", 0);
                }


            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                // Reports a null status, which is distinct from the false used when Add returns
                // false.
                aCmd.Complate(null, null, "提交失败", 0);
            }
            finally
            {
                PlanUpdateLogic.GetInstance().PlatAccountBusy(aKeyModel.Key.ToLong(), EProduct, EPlat, false);
                // The callback gets the account key on success and null on failure, cancel or
                // exception.
                if (ret == true)
                {
                    if (aCallback != null) aCallback(aKeyModel);
                }
                else
                {
                    if (aCallback != null) aCallback(null);
                }
            }
        }
        
        /// <summary>
        /// Starts one task that adds keywords for many groups, possibly across several accounts and
        /// platforms. The command key comes from MarkSelectedGroup with PlatformType All, so
        /// starting the same selection while it runs returns the existing task.
        /// </summary>
        internal static void AddKeywordGroup(List<MGroup> aGroupList, bool aDuplicateRemoval, object aDialog, Action<DBKey, bool?> aCallback)
        {
            try
            {

                TaskCommand aTask = CommandManager.CreateCommand(new DBKey() { Key = MarkSelectedGroup(aGroupList), DBType = Sqlite.Enum.EDBType.EditorDB, PlatformType = EPlatformType.All, Tag = "新增词" }, "新增任务", AddKeywordGroup, ExtensionKeyword.Common.Enum.ETaskType.SamePlanCanAutoStart);

                if (aTask != null)
                {
                    ExControls.Controls.TaskProgressBar tBar = new ExControls.Controls.TaskProgressBar(aTask, true, false, false);
                    // The work overload reads these as aParam[0] to aParam[3] in this order.
                    // aDialog must be a GroupingWindow, or the per-account busy check is skipped.
                    tBar.ShowDialog(aGroupList, aDuplicateRemoval, aDialog, aCallback);

                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// Buckets the groups by account, then processes the accounts one at a time. It stops at
        /// the first account that is busy in the dialog, fails or throws.
        /// </summary>
        private static void AddKeywordGroup(TaskCommand aCmd, object[] aParam)
        {
            // Starts empty and takes each account key in turn, so after the loop it holds the last
            // account touched, which the callback receives. With an empty aGroupList the loop
            // never runs, the status stays false and the callback gets this empty key.
            DBKey aKeyModel = new DBKey();
            try
            {

                if (aCmd.IsCancel == true)
                {
                    aCmd.Complate(null, null, "提交撤销", 0);
                    return;
                }
                List<MGroup> aGroupList = aParam[0] as List<MGroup>;
                // A direct cast, so a missing or non-bool aParam[1] throws into the outer catch.
                bool aDuplicateRemoval = (bool)aParam[1];
                GroupingWindow aDialog = aParam[2] as GroupingWindow;
                Action<DBKey, bool?> aCallback = aParam[3] as Action<DBKey, bool?>;

                // Three states: true for success, false for failure, null when an account was
                // busy. Because it starts false, a run where every group is null or has a null
                // keyword list reports failure.
                bool? aRetStatus = false;

                Dictionary<DBKey, List<MGroup>> aDic = new Dictionary<DBKey, List<MGroup>>();
                List<MGroup> aKeyModelList;
                foreach (MGroup item in aGroupList)
                {
                    // Each bucket is keyed by CreateDBKey(AccountId, Plat), so groups share a
                    // bucket only when DBKey equality matches the keys. Example: groups A and B of
                    // account 12 and group C of account 34 give buckets {A,B} and {C}.
                    if (aDic.TryGetValue(DBKey.CreateDBKey(item.AccountId, item.Plat), out aKeyModelList) == true)
                    {
                        aKeyModelList.Add(item);
                    }
                    else
                    {
                        aDic[DBKey.CreateDBKey(item.AccountId, item.Plat)] = new List<MGroup>() { item };
                    }
                }
                foreach (var item in aDic)
                {
                    aKeyModel = item.Key;
                    bool aMarked = false;
                    try
                    {
                        // A busy account sets null and skips every remaining account. aMarked is
                        // still false, so the finally leaves this account's flag untouched.
                        if (aDialog?.AccountIsBusy(item.Key.Key.ToLong(), GetPlat(item.Key.PlatformType)) == true) { aRetStatus = null; break; }
                        PlanUpdateLogic.GetInstance().PlatAccountBusy(item.Key.Key.ToLong(), GetProduct(item.Key.PlatformType), GetPlat(item.Key.PlatformType), true);
                        aMarked = true;

                        foreach (MGroup mGroup in item.Value)
                        {
                            if (mGroup == null || mGroup.Keywords == null) continue;
                            if (aDuplicateRemoval == true)
                            {
                                // This replaces the group's own list, so the caller's MGroup
                                // objects keep the filtered keywords afterwards.
                                mGroup.Keywords = BKeyword.DuplicateRemoval(aKeyModel, mGroup.Keywords);
                            }


                            // A group left with no keywords counts as success without calling Add.
                            if (mGroup.Keywords.Count <= 0) { aRetStatus = true; continue; }

                            switch (aKeyModel.PlatformType)
                            {

                                case EPlatformType.QH360:
                                    // A fresh default model is built for every group.
                                    aRetStatus = BKeyword.Add(aKeyModel, mGroup, GetQH360KeywordFirstDefault(aKeyModel));
                                    break;
                                case EPlatformType.Baidu:
                                    aRetStatus = BKeyword.Add(aKeyModel, mGroup, GetBaiduKeywordFirstDefault(aKeyModel));
                                    break;
                                case EPlatformType.Velsalix:
                                    aRetStatus = BKeyword.Add(aKeyModel, mGroup, GetVelsalixKeywordFirstDefault(aKeyModel));
                                    break;
                                case EPlatformType.Sogou:
                                    aRetStatus = BKeyword.Add(aKeyModel, mGroup, GetSogouKeywordFirstDefault(aKeyModel));
                                    break;

                            }
                            // The first failing group ends this account, and the check after this
                            // inner loop then ends the account loop too.
                            if (aRetStatus != true) break;

                        }

                        if (aRetStatus != true) break;
                    }
                    catch (Exception ex)
                    {
                        // An exception here is logged and counts as a failure, which stops the loop.
                        MyLog.Log.Print.Error(ex);
                        aRetStatus = false;
                        break;
                    }
                    finally
                    {
                        // The connection is closed and the busy flag cleared for every account the
                        // loop marked busy, including on break and after exceptions.
                        if (aMarked)
                        {
                            Sqlite.Manager.DalFactory.DBManager.DBConn.JustCloseConn(aKeyModel);
                            PlanUpdateLogic.GetInstance().PlatAccountBusy(item.Key.Key.ToLong(), GetProduct(item.Key.PlatformType), GetPlat(item.Key.PlatformType), false);
                        }
                    }



                }



                // Null (busy) and false both complete as failure, but the callback still receives
                // the three-state value.
                if (aRetStatus == true)
                {
                    aCmd.Complate(true, null, "提交完成", 0);
                }
                else
                {
                    aCmd.Complate(false, null, "提交失败", 0);
                }
                if (aCallback != null) aCallback(aKeyModel, aRetStatus);

            }
            catch (Exception ex)
            {
                // Clears the busy flag for whichever key aKeyModel holds when the exception
                // escapes.
                PlanUpdateLogic.GetInstance().PlatAccountBusy(aKeyModel.Key.ToLong(), GetProduct(aKeyModel.PlatformType), GetPlat(aKeyModel.PlatformType), false);
                MyLog.Log.Print.Error(ex);
                aCmd.Complate(null, null, "提交失败", 0);
            }


        }
        /// <summary>
        /// Builds the default QH360 keyword for a group add: base defaults from the account key,
        /// price 0, then BKeyword's repeat and backup updates. An exception is logged, and the
        /// partly filled model is still returned.
        /// </summary>
        private static MQH360Keyword GetQH360KeywordFirstDefault(DBKey aKey)
        {

            MQH360Keyword model = new MQH360Keyword();
            try
            {

                BKeyword.SetAddDefaultBase(aKey, model);
                model.Price = 0D;
                // Baidu and QH360 use match type 1, while Velsalix and Sogou use 0.
                model.MatchType = 1;

                BKeyword.UpdateRepeat(model);
                BKeyword.UpdateBak(model);

            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }

            return model;
        }
        /// <summary>
        /// Builds the Baidu default in the same steps as the QH360 builder.
        /// </summary>
        private static MBaiduKeyword GetBaiduKeywordFirstDefault(DBKey aKey)
        {

            MBaiduKeyword model = new MBaiduKeyword();
            try
            {

                BKeyword.SetAddDefaultBase(aKey, model);
                model.Price = 0D;
                model.MatchType = 1;

                BKeyword.UpdateRepeat(model);
                BKeyword.UpdateBak(model);

            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }

            return model;


        }


        /// <summary>
        /// Builds the Velsalix default in the same steps, with match type 0.
        /// </summary>
        private static MVelsalixKeyword GetVelsalixKeywordFirstDefault(DBKey aKey)
        {
            MVelsalixKeyword model = new MVelsalixKeyword();
            try
            {
                BKeyword.SetAddDefaultBase(aKey, model);
                model.Price = 0D;
                model.MatchType = 0;
                BKeyword.UpdateRepeat(model);
                BKeyword.UpdateBak(model);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }

            return model;
        }

        /// <summary>
        /// Builds the Sogou default in the same steps, with match type 0.
        /// </summary>
        private static MSogouKeyword GetSogouKeywordFirstDefault(DBKey aKey)
        {


            MSogouKeyword model = new MSogouKeyword();
            try
            {
                BKeyword.SetAddDefaultBase(aKey, model);
                model.Price = 0D;
                model.MatchType = 0;

                BKeyword.UpdateRepeat(model);
                BKeyword.UpdateBak(model);
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }

            return model;
        }

        /// <summary>
        /// Any platform outside the four listed returns enum value 0.
        /// </summary>
        public static Jw.Common.EProduct GetProduct(Jw.Common.EPlatform platform)
        {
            switch (platform)
            {
                case Jw.Common.EPlatform.Baidu:
                    return Jw.Common.EProduct.Baidu;
                case Jw.Common.EPlatform.QH360:
                    return Jw.Common.EProduct.QH360;
                case Jw.Common.EPlatform.Velsalix:
                    return Jw.Common.EProduct.Velsalix;
                case Jw.Common.EPlatform.Sogou:
                    return Jw.Common.EProduct.Sogou;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// All and any unlisted platform type return enum value 0.
        /// </summary>
        public static Jw.Common.EProduct GetProduct(EPlatformType platform)
        {

            switch (platform)
            {
                case EPlatformType.Baidu:
                    return Jw.Common.EProduct.Baidu;
                case EPlatformType.QH360:
                    return Jw.Common.EProduct.QH360;
                case EPlatformType.Velsalix:
                    return Jw.Common.EProduct.Velsalix;
                case EPlatformType.Sogou:
                    return Jw.Common.EProduct.Sogou;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// All and any unlisted value map to None, and AccountIsBusy and PlatAccountBusy then
        /// receive None.
        /// </summary>
        public static Jw.Common.EPlatform GetPlat(EPlatformType platform)
        {

            switch (platform)
            {
                case EPlatformType.Baidu:
                    return Jw.Common.EPlatform.Baidu;
                case EPlatformType.QH360:
                    return Jw.Common.EPlatform.QH360;
                case EPlatformType.Velsalix:
                    return Jw.Common.EPlatform.Velsalix;
                case EPlatformType.Sogou:
                    return Jw.Common.EPlatform.Sogou;
            }
            return Jw.Common.EPlatform.None;
        }
        /// <summary>
        /// Builds the group command key by appending platform_account_id for each group with no
        /// separator between groups. Commonality groups use UUID instead of ID. Example: two groups
        /// of account 12 with IDs 5 and 7 give "{Plat}_12_5{Plat}_12_7". The same groups in another
        /// order give a different key, and so a separate task.
        /// </summary>
        private static string MarkSelectedGroup(List<MGroup> aModelList)
        {
            StringBuilder aStr = new StringBuilder();
            foreach (MGroup item in aModelList)
            {
                aStr.Append(item.Plat.ToString() + "_" + item.AccountId.ToString() + "_" + (item.Tag == Editor.Enum.ETagType.Commonality ? item.UUID : item.ID).ToString());//标记成平台和账户
            }
            return aStr.ToString();
        }
    }
}
