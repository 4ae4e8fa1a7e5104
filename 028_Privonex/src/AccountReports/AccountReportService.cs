/*
 * Fetches report data and index items for a list of ad accounts, handling only accounts on the
 * QH360, Velsalix, Baidu and Sogou platforms. TryGetAccountReportData groups the accounts by
 * platform and builds one date-range request for each platform present. It sends all of them in a
 * single AccNetApi.ReportAccountSimple call, then turns every positional row in each response's pc
 * and mob lists into an MReportData record. GetIndexItemsByPlatform groups the same way and calls
 * one private helper per platform in a fixed order. It tags each returned item with its platform
 * and concatenates the lists. The class holds no fields, so calls share no state, and both
 * internal methods catch every exception, log it and report failure with false or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels;
using System.Windows.Controls;
using Pro.Common;
using Privonex.ClientShell.V2;
using Privonex.Platform.Domain.Models.Report;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Models;
using Jw.Common;
using Privonex.Platform.Client.BLL.NetApi;
using MyConvert = Pro.Common.MyConvert;

namespace AccountReports
{
    internal class AccountReportService
    {
        /// <summary>
        /// Returns false for null or empty input, a failed network call or any exception, and true
        /// otherwise. True can still leave reportData null when the server sends no responses, so
        /// callers must check reportData as well as the result.
        /// </summary>
        internal bool TryGetAccountReportData(List<ResAccList> accounts, DateTime beginDate, DateTime endDate, out List<MReportData> reportData)
        {
            // The out parameter is set before the try block, so every exit has a defined value. It
            // stays null on the early returns.
            reportData = null;
            try
            {
                // Empty input exits here, before any request is built or sent.
                if (accounts == null || accounts.Count == 0)
                {
                    return false;
                }
                // Holds at most one request per platform, so it can end with zero to four entries.
                // Accounts on any other platform are silently left out, and if none match, the
                // empty list is still sent.
                var requests = new List<ReportAccountSimple>();

                var qh360Accounts = accounts.FindAll((account) =>
                {
                    return account.Plat == EPlatform.QH360;
                });

                // A platform with no matching accounts adds no request to the batch.
                if (qh360Accounts != null && qh360Accounts.Count > 0)
                {
                    var qh360Request = new ReportAccountSimple();
                    // The dates are cut to midnight, so a range from 10:30 on the 3rd to 09:00 on
                    // the 5th is sent as the whole days from the 3rd to the 5th.
                    qh360Request.bdate = beginDate.Date;
                    qh360Request.edate = endDate.Date;
                    // Ids keep the order of the input list, and a repeated account gives a
                    // repeated id.
                    qh360Request.ids = qh360Accounts.Select((item) => { return item.Aid; }).ToList();
                    qh360Request.plat = EPlatform.QH360;
                    qh360Request.type = 0;
                    requests.Add(qh360Request);
                }

                var velsalixAccounts = accounts.FindAll((account) =>
                {
                    return account.Plat == EPlatform.Velsalix;
                });

                if (velsalixAccounts != null && velsalixAccounts.Count > 0)
                {
                    var velsalixRequest = new ReportAccountSimple();
                    velsalixRequest.bdate = beginDate.Date;
                    velsalixRequest.edate = endDate.Date;
                    velsalixRequest.ids = velsalixAccounts.Select((item) => { return item.Aid; }).ToList();
                    velsalixRequest.plat = EPlatform.Velsalix;
                    // Velsalix is the only platform sent with type 2. The other three use 0, so keep
                    // these values per platform when editing a block.
                    velsalixRequest.type = 2;
                    requests.Add(velsalixRequest);
                }
                var baiduAccounts = accounts.FindAll((account) =>
                {
                    return account.Plat == EPlatform.Baidu;
                });

                if (baiduAccounts != null && baiduAccounts.Count > 0)
                {
                    var baiduRequest = new ReportAccountSimple();
                    baiduRequest.bdate = beginDate.Date;
                    baiduRequest.edate = endDate.Date;
                    baiduRequest.ids = baiduAccounts.Select((item) => { return item.Aid; }).ToList();
                    baiduRequest.plat = EPlatform.Baidu;
                    baiduRequest.type = 0;
                    requests.Add(baiduRequest);
                }

                var sogouAccounts = accounts.FindAll((account) =>
                {
                    return account.Plat == EPlatform.Sogou;
                });

                if (sogouAccounts != null && sogouAccounts.Count > 0)
                {
                    var sogouRequest = new ReportAccountSimple();
                    sogouRequest.bdate = beginDate.Date;
                    sogouRequest.edate = endDate.Date;
                    sogouRequest.ids = sogouAccounts.Select((item) => { return item.Aid; }).ToList();
                    sogouRequest.plat = EPlatform.Sogou;
                    sogouRequest.type = 0;
                    requests.Add(sogouRequest);
                }

                string errorMessage;
                // One call carries every platform's request. On failure the message is logged,
                // false is returned and reportData is still null.
                if (!AccNetApi.ReportAccountSimple(requests, out List<ResReportAccountSimple> responses, out errorMessage))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Esi6ObxMuCYGXwDph3r.cs: error msg==" + errorMessage);
                    return false;
                }
                // An empty or null reply counts as success, but reportData stays null rather than
                // becoming an empty list.
                if (responses == null || responses.Count == 0)
                {
                    return true;
                }
                // The list is created only once responses exist. It can still end up empty if no
                // response carries any rows.
                reportData = new List<MReportData>();
                foreach (var response in responses)
                {
                    // Each response carries one platform and account id, which are copied onto
                    // every record built from its rows.
                    if (response.pc != null && response.pc.Count > 0)
                    {
                        // Each row is read by position: index 0 is the date, 1 is impressions, 2
                        // is clicks and 3 is cost.
                        foreach (var row in response.pc)
                        {
                            var pcData = new MReportData();
                            pcData.Pt = response.plat;
                            pcData.Aid = response.aid;
                            pcData.Dev = Privonex.MainSDK.V2.MyEnums.EReportDeviceType.PC;
                            // DateTime.Parse throws on text it cannot read. The outer catch then
                            // returns false while reportData still holds the records parsed before
                            // the bad row, so callers should trust the return value over the list.
                            pcData.Dt = DateTime.Parse(row[0].ToString()).Date;
                            pcData.Imp = MyConvert.ToLong(row[1].ToString());
                            pcData.Click = MyConvert.ToInt(row[2].ToString());
                            pcData.Cost = MyConvert.ToDouble(row[3].ToString());
                            // These setters run only after Imp, Click and Cost are assigned, so
                            // anything they read from the record is already filled.
                            pcData.SetCtr();
                            pcData.SetCpc();
                            reportData.Add(pcData);
                        }
                    }

                    // Mobile rows use the same column layout as PC rows. One account can therefore
                    // give two records for the same date that differ only in Dev.
                    if (response.mob != null && response.mob.Count > 0)
                    {
                        foreach (var row in response.mob)
                        {
                            var mobileData = new MReportData();
                            mobileData.Pt = response.plat;
                            mobileData.Aid = response.aid;
                            mobileData.Dev = Privonex.MainSDK.V2.MyEnums.EReportDeviceType.Mobile;
                            mobileData.Dt = DateTime.Parse(row[0].ToString()).Date;
                            mobileData.Imp = MyConvert.ToLong(row[1].ToString());
                            mobileData.Click = MyConvert.ToInt(row[2].ToString());
                            mobileData.Cost = MyConvert.ToDouble(row[3].ToString());
                            mobileData.SetCtr();
                            mobileData.SetCpc();
                            reportData.Add(mobileData);
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // This catches network, parse and conversion errors alike, and every one of them
                // turns into a plain false.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("FZbpchNlWpKha", ex);
                return false;
            }
        }

        /// <summary>
        /// Narrows its argument in place to QH360 accounts and requests their index items. Returns
        /// null for empty input, for no matching accounts or on an exception.
        /// </summary>
        private List<MReportAccountIndexItemRsp> GetQh360IndexItems(List<ResAccList> accounts)
        {
            try
            {
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                // RemoveAll changes the caller's list. GetIndexItemsByPlatform passes a FindAll
                // copy, so its own account list is left intact.
                accounts.RemoveAll((account) =>
                {
                    return account.Plat != EPlatform.QH360;
                });
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                // Ids follow the order of the filtered list.
                var ids = accounts.Select((item) => { return item.Aid; }).ToList();
                MReportAccountIndexDianjingReq request = new MReportAccountIndexDianjingReq();
                request.ids = ids;
                // The default of an enum is its zero value, so the request always carries the
                // device type whose underlying value is 0.
                request.type = default(Privonex.MainSDK.V2.MyEnums.EReportDeviceType);
                string errorMessage;
                // The call's own result is not checked. Whatever items holds after the call,
                // possibly null, is returned as is.
                AccNetApi.ReportIndexDianjing(request, out List<MReportAccountIndexItemRsp> items, out errorMessage);
                return items;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("cEgpcDNDiL1w", ex);
                return null;
            }
        }

        /// <summary>
        /// Does the same as the QH360 helper, but keeps Velsalix accounts and calls
        /// ReportIndexVelsalix. Its argument is also mutated, and null marks empty input, no
        /// matches or an exception.
        /// </summary>
        private List<MReportAccountIndexItemRsp> GetVelsalixIndexItems(List<ResAccList> accounts)
        {
            try
            {
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                accounts.RemoveAll((account) =>
                {
                    return account.Plat != EPlatform.Velsalix;
                });
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                var ids = accounts.Select((item) => { return item.Aid; }).ToList();
                var request = new MReportAccountIndexVelsalixReq();
                request.ids = ids;
                // Like the other helpers, this sends the zero-valued device type.
                request.type = default(Privonex.MainSDK.V2.MyEnums.EReportDeviceType);
                string errorMessage;
                AccNetApi.ReportIndexVelsalix(request, out List<MReportAccountIndexItemRsp> items, out errorMessage);
                return items;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("HIbTS6UQ3d", ex);
                return null;
            }
        }

        /// <summary>
        /// Does the same as the QH360 helper, but keeps only Baidu accounts and sends them through
        /// ReportIndexBaidu.
        /// </summary>
        private List<MReportAccountIndexItemRsp> GetBaiduIndexItems(List<ResAccList> accounts)
        {
            try
            {
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                accounts.RemoveAll((account) =>
                {
                    return account.Plat != EPlatform.Baidu;
                });
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                var ids = accounts.Select((item) => { return item.Aid; }).ToList();
                MReportAccountIndexBaiduReq request = new MReportAccountIndexBaiduReq();
                request.ids = ids;
                request.type = default(Privonex.MainSDK.V2.MyEnums.EReportDeviceType);
                string errorMessage;
                AccNetApi.ReportIndexBaidu(request, out List<MReportAccountIndexItemRsp> items, out errorMessage);
                return items;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("jUNpTnmuMuyU1PoUc", ex);
                return null;
            }
        }

        /// <summary>
        /// Does the same as the QH360 helper, but keeps only Sogou accounts and sends them through
        /// ReportIndexSogou.
        /// </summary>
        private List<MReportAccountIndexItemRsp> GetSogouIndexItems(List<ResAccList> accounts)
        {
            try
            {
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                accounts.RemoveAll((account) =>
                {
                    return account.Plat != EPlatform.Sogou;
                });
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                var ids = accounts.Select((item) => { return item.Aid; }).ToList();
                var request = new MReportAccountIndexSogouReq();
                request.ids = ids;
                request.type = default(Privonex.MainSDK.V2.MyEnums.EReportDeviceType);
                string errorMessage;
                AccNetApi.ReportIndexSogou(request, out List<MReportAccountIndexItemRsp> items, out errorMessage);
                return items;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("EcixJIwxIuG71O3B5u", ex);
                return null;
            }
        }

        /// <summary>
        /// Collects index items in a fixed order: Qh360, Velsalix, Baidu, Sogou. Returns null for
        /// null or empty input or on an exception. Returns an empty list when accounts are given
        /// but none belong to these four platforms or no platform returns items.
        /// </summary>
        internal List<MReportAccountIndexItemRsp> GetIndexItemsByPlatform(List<ResAccList> accounts)
        {
            try
            {
                if (accounts == null || accounts.Count == 0)
                {
                    return null;
                }
                // The result is created only after the empty-input check, which is why empty input
                // gives null here but unmatched accounts give an empty list.
                var result = new List<MReportAccountIndexItemRsp>();
                var qh360Accounts = accounts.FindAll((account) =>
                {
                    return account.Plat == EPlatform.QH360;
                });

                if (qh360Accounts != null && qh360Accounts.Count > 0)
                {
                    // The FindAll copy is passed so that the helper's in-place RemoveAll never
                    // touches the caller's accounts.
                    var qh360Items = GetQh360IndexItems(qh360Accounts);
                    if (qh360Items != null && qh360Items.Count > 0)
                    {
                        // Platform is written onto the returned objects themselves, replacing any
                        // value they carried, before they join the result.
                        foreach (var item in qh360Items)
                        {
                            item.Platform = EPlatform.QH360;
                        }
                        result.AddRange(qh360Items);
                    }
                }
                // Each platform block repeats the same steps, so the result's order follows the
                // order of these blocks, not the order of the input accounts.
                var velsalixAccounts = accounts.FindAll((account) =>
                {
                    return account.Plat == EPlatform.Velsalix;
                });
                if (velsalixAccounts != null && velsalixAccounts.Count > 0)
                {
                    // A helper that returns null or an empty list adds nothing. The remaining
                    // platforms are still queried.
                    var velsalixItems = GetVelsalixIndexItems(velsalixAccounts);
                    if (velsalixItems != null && velsalixItems.Count > 0)
                    {
                        foreach (var item in velsalixItems)
                        {
                            item.Platform = EPlatform.Velsalix;
                        }
                        result.AddRange(velsalixItems);
                    }
                }
                var baiduAccounts = accounts.FindAll((account) =>
                {
                    return account.Plat == EPlatform.Baidu;
                });
                if (baiduAccounts != null && baiduAccounts.Count > 0)
                {
                    var baiduItems = GetBaiduIndexItems(baiduAccounts);
                    if (baiduItems != null && baiduItems.Count > 0)
                    {
                        foreach (var item in baiduItems)
                        {
                            item.Platform = EPlatform.Baidu;
                        }
                        result.AddRange(baiduItems);
                    }
                }
                var sogouAccounts = accounts.FindAll((account) =>
                {
                    return account.Plat == EPlatform.Sogou;
                });
                if (sogouAccounts != null && sogouAccounts.Count > 0)
                {
                    var sogouItems = GetSogouIndexItems(sogouAccounts);
                    if (sogouItems != null && sogouItems.Count > 0)
                    {
                        foreach (var item in sogouItems)
                        {
                            item.Platform = EPlatform.Sogou;
                        }
                        result.AddRange(sogouItems);
                    }
                }

                // This can be an empty list when accounts were given but no platform yielded
                // items.
                return result;
            }
            catch (Exception ex)
            {
                // An exception in any block throws away the items already collected and returns
                // null.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("tRABuJzpBrD", ex);
                return null;
            }
        }
    }
}
