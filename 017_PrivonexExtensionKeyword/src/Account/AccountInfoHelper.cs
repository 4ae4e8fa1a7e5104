/*
 * Finds which of the user's accounts have a local database, and fetches campaign plans and ad
 * groups for an account from one of four ad platforms. FindLocAccount checks each account's
 * database file and its account table, and sets IsLoc and UUID on the same MAccount objects it
 * returns. GetPlans and GetGroups switch on the platform and hand off to a per-platform fetcher.
 * Plan fetchers build credentials from the MAccount passed in, while group fetchers look them up
 * through ApiHeaderHelper by AccountId. Every fetcher maps remote results into MPlan or MGroup and
 * turns any exception into a logged, empty list.
 */
using System;
using System.Collections.Generic;
using Jw.Common;
using Privonex.ExtensionKeyword.Account.Model;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Sqlite.Manager;
using System.Collections.ObjectModel;
using System.IO;
using Privonex.ExtensionKeyword.Editor.Bll;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Privonex.baiduapi;
using BaiduApiHeader = Privonex.baiduapi.ApiHeader;
using MyLogCommon = Privonex.ExtensionKeyword.Common.MyLog;

namespace Privonex.ExtensionKeyword.Account
{
    public class AccountInfoHelper
    {
        #region FindLocAccount

        /// <summary>
        /// Returns the accounts that have a non-empty local account table, and along the way sets
        /// IsLoc on each input account it visits. Example: three accounts, where the first has no
        /// file, the second has a file with an empty table and the third has rows, give a list
        /// holding only the third, with IsLoc set to false, false and true.
        /// </summary>
        public static ObservableCollection<MAccount> FindLocAccount(ICollection<MAccount> accounts)
        {

            // Outside the EStartType.正式 start mode nothing is checked: an empty list comes back
            // and IsLoc on the inputs is left as it was.
            if (AppGlobal.EProductStartType != EStartType.正式)
                return new ObservableCollection<MAccount>();


            // AppGlobal.CurrentUser must be set here. DBKey.UserIndex is static and is set before
            // any key is created in the loop, and it keeps this value after the method returns.
            DBKey.UserIndex = AppGlobal.CurrentUser.Uid.ToString();


            var list = new ObservableCollection<MAccount>();

            foreach (var item in accounts)
            {
                DBKey key = DBKey.CreateDBKey(item.Aid, item.Plat);

                // An account whose database file does not exist is marked non-local without
                // opening a connection.
                if (!File.Exists(DBFileManager.GetDatabasePath(
                    DBKey.CreateDBKey(item.Aid, item.Plat))))
                {
                    item.IsLoc = false;
                    continue;
                }
                DBHelper dbHelper = new DBHelper(key);


                // An account counts as local only if its own database holds at least one BAccount
                // row; a null or empty result falls through to IsLoc = false.
                var eaList = BAccount.GetList(dbHelper.Conn, null, null, null);
                if (eaList != null && eaList.Count > 0)
                {
                    list.Add(item);
                    // Only the first row's UUID is used. The same MAccount object sits both in the
                    // returned list and in the caller's collection, so these assignments show
                    // through both.
                    item.UUID = eaList[0].UUID;
                    item.IsLoc = true;
                    continue;
                }
                item.IsLoc = false;
            }


            return list;
        }
        #endregion


        #region GetPlans Groups
        /// <summary>
        /// Dispatches on account.Plat. A platform outside the four handled ones gives an empty
        /// list, which is the same result as a failed or empty fetch, so callers cannot tell these
        /// cases apart.
        /// </summary>
        public static List<MPlan> GetPlans(MAccount account)
        {
            switch (account.Plat)
            {
                case EPlatform.Baidu:
                    return GetBaiduPlans(account);
                case EPlatform.QH360:
                    return GetQH360Plans(account);
                case EPlatform.Sogou:
                    return GetSogouPlans(account);
                case EPlatform.Velsalix:
                    return GetVelsalixPlans(account);
                default:
                    return new List<MPlan>();
            }
        }
        public static List<MPlan> GetBaiduPlans(MAccount account)
        {
            try
            {
                // Credentials come straight from the passed account's Aid, LName and LPwd, so this
                // works even for an account that is not in AppGlobal.AllPlatAccountList, unlike
                // the group fetchers.
                var api = new CampaignService(new BaiduApiHeader(
                    account.Aid,
                    account.LName,
                    account.LPwd));
                // Only campaignId and campaignName are requested, and these are the two fields
                // copied into each MPlan below.
                var result = api.getCampaign(null, baiduapi.Model.ECampaignField.campaignId, baiduapi.Model.ECampaignField.campaignName);

                List<MPlan> plans = new List<MPlan>();
                foreach (var item in result.body.data)
                {
                    plans.Add(new MPlan()
                    {
                        AccountId = account.Aid,
                        PlanId = item.campaignId,
                        PlanName = item.campaignName,
                        Plat = account.Plat
                    });
                }

                return plans;
            }
            catch (Exception ex)
            {
                // Any failure, including a null result body, is logged and swallowed, so the
                // caller sees an empty list.
                MyLogCommon.Common.Print.Error("计划获取出错", ex);
                return new List<MPlan>();
            }
        }
        public static List<MPlan> GetQH360Plans(MAccount account)
        {
            try
            {
                var authHeader = new zenriria.Common.APIAuthHeader(account.Aid, account.AToken, "");
                var accountApi = new zenriria.Api.AccountService(authHeader);
                var api = new zenriria.Api.CampaignService(authHeader);
                // This takes two round trips: the account service lists the campaign ids, then the
                // campaign service fetches the id and name for that list.
                var result = accountApi.getCampaignIdList();
                var campaigns = api.getInfoByIdList(result.body.campaignIdList);
                List<MPlan> plans = new List<MPlan>();
                foreach (var item in campaigns.body.campaignList)
                {
                    plans.Add(new MPlan()
                    {
                        AccountId = account.Aid,
                        PlanId = item.id,
                        PlanName = item.name,
                        Plat = account.Plat
                    });
                }

                return plans;
            }
            catch (Exception ex)
            {
                MyLogCommon.Common.Print.Error("计划获取出错", ex);
                return new List<MPlan>();
            }
        }
        public static List<MPlan> GetSogouPlans(MAccount account)
        {
            try
            {
                // Uses LName and LPwd like GetBaiduPlans. The three-argument header constructor is
                // used here, so no token type is passed, unlike GetSogouApiHeader.
                var api = new sogouapi.Api.CpcPlanService(new Privonex.sogouapi.ApiHeader(account.Aid, account.LName, account.LPwd));
                var result = api.getAllCpcPlan();
                List<MPlan> plans = new List<MPlan>();
                foreach (var item in result.body.cpcPlanTypes)
                {
                    // cpcPlanId is nullable. A null id makes .Value throw, which drops every plan
                    // already collected and returns an empty list from the catch.
                    plans.Add(new MPlan()
                    {
                        AccountId = account.Aid,
                        PlanId = item.cpcPlanId.Value,
                        PlanName = item.cpcPlanName,
                        Plat = account.Plat
                    });
                }
                return plans;
            }
            catch (Exception ex)
            {
                MyLogCommon.Common.Print.Error("计划获取出错", ex);
                return new List<MPlan>();
            }
        }
        /// <summary>
        /// Velsalix authenticates with the access token and app key instead of the login password.
        /// </summary>
        public static List<MPlan> GetVelsalixPlans(MAccount account)
        {
            try
            {
                var api = new Privonex.shenmaapi.Api.CampaignService(new Privonex.shenmaapi.ApiHeader(
                    account.Aid,
                    account.AToken,
                    account.AppKey));
                var result = api.getAllCampaign();

                List<MPlan> plans = new List<MPlan>();
                foreach (var item in result.body.campaignTypes)
                {
                    // campaignId.Value behaves as in the Sogou fetcher: a single missing id
                    // empties the whole result.
                    plans.Add(new MPlan()
                    {
                        AccountId = account.Aid,
                        PlanId = item.campaignId.Value,
                        PlanName = item.campaignName,
                        Plat = account.Plat
                    });
                }
                return plans;
            }
            catch (Exception ex)
            {
                MyLogCommon.Common.Print.Error("计划获取出错", ex);
                return new List<MPlan>();
            }
        }


        /// <summary>
        /// Same dispatch as GetPlans, but keyed on plan.Plat. Each MGroup takes AccountId, PlanId
        /// and Plat from the plan rather than from the response.
        /// </summary>
        public static List<MGroup> GetGroups(MPlan plan)
        {
            switch (plan.Plat)
            {
                case EPlatform.Baidu:
                    return GetBaiduGroups(plan);
                case EPlatform.QH360:
                    return GetQH360Groups(plan);
                case EPlatform.Sogou:
                    return GetSogouGroups(plan);
                case EPlatform.Velsalix:
                    return GetVelsalixGroups(plan);
                default:
                    return new List<MGroup>();
            }
        }
        public static List<MGroup> GetBaiduGroups(MPlan plan)
        {
            try
            {
                // The header is looked up by AccountId through ApiHeaderHelper, so the account
                // must be in AppGlobal.AllPlatAccountList; if it is not, a null header is handed
                // to the service.
                var api = new AdgroupService(ApiHeaderHelper.GetBaiduApiHeader(plan.AccountId));
                // Asks for the ad groups whose campaignId is in the one-element list, returning
                // only their id and name.
                var result = api.getAdgroup(new List<long>() { plan.PlanId },
                    baiduapi.Model.EGetAdgroupIdType.campaignId,
                    baiduapi.Model.EAdgroupField.adgroupId,
                    baiduapi.Model.EAdgroupField.adgroupName);

                List<MGroup> groups = new List<MGroup>();
                foreach (var item in result.body.data)
                {
                    groups.Add(new MGroup()
                    {
                        AccountId = plan.AccountId,
                        PlanId = plan.PlanId,
                        GroupId = item.adgroupId,
                        GroupName = item.adgroupName,
                        Plat = plan.Plat
                    });
                }


                return groups;
            }
            catch (Exception ex)
            {
                MyLogCommon.Common.Print.Error("获取推广单元失败", ex);
                return new List<MGroup>();
            }
        }
        public static List<MGroup> GetQH360Groups(MPlan plan)
        {
            try
            {
                var api = new zenriria.Api.GroupService(ApiHeaderHelper.GetZenriRiaHeader(plan.AccountId));
                // Like GetQH360Plans, this takes two calls: first the group ids under the
                // campaign, then their details through getInfoByIdList.
                var result = api.getIdListByCampaignId(new zenriria.Model.MGroupInfo.groupGetIdListByCampaignIdReq()
                {
                    campaignId = plan.PlanId
                });

                var result1 = api.getInfoByIdList(result.body.groupIdList);

                List<MGroup> groups = new List<MGroup>();
                foreach (var item in result1.body.groupList)
                {
                    groups.Add(new MGroup()
                    {
                        AccountId = plan.AccountId,
                        PlanId = plan.PlanId,
                        GroupId = item.id,
                        GroupName = item.name,
                        Plat = plan.Plat
                    });
                }


                return groups;
            }
            catch (Exception ex)
            {
                MyLogCommon.Common.Print.Error("获取推广单元失败", ex);
                return new List<MGroup>();
            }
        }
        public static List<MGroup> GetSogouGroups(MPlan plan)
        {
            try
            {
                var api = new sogouapi.Api.CpcGrpService(
                    ApiHeaderHelper.GetSogouApiHeader(plan.AccountId));
                var result = api.getCpcGrpByCpcPlanId(new sogouapi.Model.cpcGrpGetCpcGrpByCpcPlanIdReq()
                {
                    cpcPlanIds = new List<long> { plan.PlanId }
                });
                List<MGroup> groups = new List<MGroup>();
                // A missing body or an empty group list gives an empty result rather than an
                // exception. Only the first entry is read, because the request carried a single
                // plan id.
                if (result.body != null && result.body.cpcPlanGrps != null && result.body.cpcPlanGrps.Count > 0)
                {
                    foreach (var item in result.body.cpcPlanGrps[0].cpcGrpTypes)
                    {
                        groups.Add(new MGroup()
                        {
                            AccountId = plan.AccountId,
                            PlanId = plan.PlanId,
                            GroupId = item.cpcGrpId,
                            GroupName = item.cpcGrpName,
                            Plat = plan.Plat
                        });
                    }
                }
                return groups;
            }
            catch (Exception ex)
            {
                MyLogCommon.Common.Print.Error("获取推广单元失败", ex);
                return new List<MGroup>();
            }
        }
        public static List<MGroup> GetVelsalixGroups(MPlan plan)
        {
            try
            {
                Privonex.shenmaapi.ApiHeader authHeader = ApiHeaderHelper.GetVelsalixApiHeader(plan.AccountId);

                Privonex.shenmaapi.Api.AdgroupService adgroupService = new Privonex.shenmaapi.Api.AdgroupService(authHeader);
                var result = adgroupService.getAdgroupByCampaignId(
                    new List<long>() { plan.PlanId });

                List<MGroup> groups = new List<MGroup>();
                // campaignAdgroups[0] is read directly, since one plan id was requested. A null
                // body or an empty list throws into the catch and gives an empty result, and a
                // null adgroupId does the same through .Value.
                foreach (var item in result.body.campaignAdgroups[0].adgroupTypes)
                {
                    groups.Add(new MGroup()
                    {
                        AccountId = plan.AccountId,
                        PlanId = plan.PlanId,
                        GroupId = item.adgroupId.Value,
                        GroupName = item.adgroupName,
                        Plat = plan.Plat
                    });
                }

                return groups;
            }
            catch (Exception ex)
            {
                MyLogCommon.Common.Print.Error("获取推广单元失败", ex);
                return new List<MGroup>();
            }
        }
        #endregion
    }
}
