/*
 * Gathers account statistics for a list of business accounts, one MComModInfo per business
 * account, across the Baidu, Dianjing, Sogou and Velsalix platforms. StartAccountCollection hands
 * each MComBase to _GetCompanyListData through MultiThreadHelper with ThreadCount workers. That
 * method then walks the company's platform accounts with Parallel.ForEach and sums account counts,
 * balances and effective-account counts under a lock. After each company it reports progress
 * through CallbackFun. A reset listener registered in the constructor sets a cancel flag that both
 * loops check, and the flag stays set until SetCancelRequested(false) is called.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Privonex.baiduapi.Model;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Report.ComMod;
using Privonex.zenriria.Model;
using Privonex.shenmaapi.Model;
using Privonex.sogouapi.Model;
using Pro.Common;
using Jw.Common;

namespace Privonex.Platform.Client.Workbench.Bll.AccInfo
{
    /// <summary>
    /// 业务账户相关
    /// </summary>
    public class Wb_BComAccInfo
    {
      
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="aThreadCount">线程数量</param>
        /// <param name="aCallbackFun">回掉函数（当前序号，最大数量，业务账户Id，业务账户统计信息）</param>
        internal Wb_BComAccInfo(int aThreadCount, ProgressCallback aCallbackFun)
        {
            ThreadCount = aThreadCount;
            CallbackFun = aCallbackFun;
            // Each instance adds its own listener, so every data reset from the hub requests
            // cancellation of this collector.
            Privonex.Platform.Client.Manager.Acc.MainViewHub.DataReset.AddResetListener(OnStopRequested);
        }

        /// <summary>
        /// 请求停止工作
        /// </summary>
        private void OnStopRequested()
        {
            try
            {
                // Only raises the flag. An account or company already past its check finishes that
                // item, and later ones return early.
                SetCancelRequested(true);
            }
            catch (Exception ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取业务账户数据异常", ex); }
        }

        /// <summary>
        /// 获取业务账户数据
        /// </summary>
        internal void StartAccountCollection(List<MComBase> list)
        {
            try
            {
                // Resetting the counter and maximum makes the callback's (current, max) pair
                // restart for each run. With 10 companies, max is 10 and current counts finished
                // companies from 1 to 10.
                _currentCount = 0;
                _maxCount = list.Count;
                _comList = list;
                // Each company in the list is passed to _GetCompanyListData, limited to
                // ThreadCount concurrent workers.
                MultiThreadHelper<MComBase>  a = new MultiThreadHelper<MComBase>(_GetCompanyListData, ThreadCount);
                a.Work(_comList);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取账户数据异常", ex);
            }
        }

        /// <summary>
        /// 统计业务账户下各平台的账户信息
        /// </summary>
        private void _GetCompanyListData(MComBase aCom, MultiThreadTaskState aTaskState)
        {
            try
            {
                // A company skipped here returns before the callback, so it is never reported and
                // the current count does not reach max.
                if (IsCancelRequested())
                {
                    aTaskState.Cancel = true;
                    return;
                }

                // One accumulator is shared by all parallel iterations for this company, so every
                // update to it below is made under a lock on this object.
                MComModInfo _ComModInfo = new MComModInfo();
                if (aCom.Wb_AccDataList != null && aCom.Wb_AccDataList.Count > 0)
                {
                    // Up to 4 accounts of this company run at once. ForEach returns only after all
                    // of them finish, so the callback below sees the final totals.
                    Parallel.ForEach(aCom.Wb_AccDataList, new ParallelOptions() { MaxDegreeOfParallelism = 4 }, _AccItem =>
                    {
                        try
                        {
                            // Returning here skips only this account. The loop still ends
                            // normally, and the callback below still runs, reporting partial
                            // totals for the company.
                            if (IsCancelRequested())
                            {
                                aTaskState.Cancel = true;
                                return;
                            }

                            switch (_AccItem.Plat)
                            {
                                case EPlatform.Baidu:
                                    {
                                        lock (_ComModInfo)
                                        {
                                            // The total is counted before the fetch, so an account
                                            // whose info cannot be fetched adds to TotalAccCount
                                            // but not to Balance or EffectAccCount.
                                            _ComModInfo.Baidu.TotalAccCount++;
                                        }
                                        object ObjAcc;
                                        if (AccountFetch.AccountInfoHelper.TryGetAccountInfo(_AccItem, out ObjAcc))
                                        {
                                            lock (_ComModInfo)
                                            {
                                                Privonex.baiduapi.Model.AccountInfoType baiduAcc = ObjAcc as Privonex.baiduapi.Model.AccountInfoType;
                                                if (baiduAcc != null)
                                                {
                                                    if (baiduAcc.balance != null) _ComModInfo.Baidu.Balance += baiduAcc.balance.Value;
                                                    // For Baidu, an account counts as effective when
                                                    // userStat equals 2.
                                                    if (baiduAcc.userStat.Value == 2) _ComModInfo.Baidu.EffectAccCount++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                case EPlatform.Dianjing:
                                    {
                                        lock (_ComModInfo)
                                        {
                                            _ComModInfo.Dianjing.TotalAccCount++;
                                        }
                                        object ObjAcc;
                                        if (AccountFetch.AccountInfoHelper.TryGetAccountInfo(_AccItem, out ObjAcc))
                                        {
                                            lock (_ComModInfo)
                                            {
                                                // If the fetched object is not this type, the cast
                                                // yields null and the account contributes only to
                                                // TotalAccCount.
                                                accountGetInfoRsp tiandiAcc = ObjAcc as accountGetInfoRsp;
                                                if (tiandiAcc != null)
                                                {
                                                    _ComModInfo.Dianjing.Balance += tiandiAcc.balance;
                                                    // Dianjing balance is added unconditionally, and
                                                    // status 1 marks an effective account.
                                                    if (tiandiAcc.status == 1) _ComModInfo.Dianjing.EffectAccCount++;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                case EPlatform.Sogou:
                                    {
                                        lock (_ComModInfo)
                                        {
                                            _ComModInfo.Sogou.TotalAccCount++;
                                        }
                                        object ObjAcc;
                                        if (AccountFetch.AccountInfoHelper.TryGetAccountInfo(_AccItem, out ObjAcc))
                                        {
                                            lock (_ComModInfo)
                                            {
                                                Privonex.sogouapi.Model.AccountInfoType sougouAcc = ObjAcc as Privonex.sogouapi.Model.AccountInfoType;
                                                if (sougouAcc != null)
                                                {
                                                    if (sougouAcc.balance != null) _ComModInfo.Sogou.Balance += sougouAcc.balance.Value;
                                                    // For Sogou there is no status test: every account
                                                    // whose info casts successfully counts as effective.
                                                    _ComModInfo.Sogou.EffectAccCount++;
                                                }
                                            }
                                        }

                                    }
                                    break;
                                case EPlatform.Velsalix:
                                    {
                                        lock (_ComModInfo)
                                        {
                                            _ComModInfo.Velsalix.TotalAccCount++;
                                        }
                                        object ObjAcc;
                                        if (AccountFetch.AccountInfoHelper.TryGetAccountInfo(_AccItem, out ObjAcc))
                                        {
                                            lock (_ComModInfo)
                                            {
                                                accountInfo velsalixAcc = ObjAcc as accountInfo;
                                                if (velsalixAcc != null)
                                                {
                                                    if (velsalixAcc.accountInfoType.balance != null) _ComModInfo.Velsalix.Balance += velsalixAcc.accountInfoType.balance.Value;
                                                    // For Velsalix the active state is userStat 100;
                                                    // accountInfoType and userStat are read without null
                                                    // checks, so a missing value throws and is logged,
                                                    // skipping only this account.
                                                    if (velsalixAcc.accountInfoType.userStat.Value == 100) _ComModInfo.Velsalix.EffectAccCount++;
                                                }
                                            }
                                        }

                                    }
                                    break;
                            }
                            // Adds a 10 ms pause after each processed account on its worker. For
                            // example, 40 accounts over 4 workers add about 100 ms to this
                            // company.
                            System.Threading.Thread.Sleep(10);
                        }
                        catch (Exception ex)
                        {
                            // A failure is logged and affects only this account. Counts already
                            // added for it, such as TotalAccCount, stay in the totals.
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取账户数据异常", ex);
                        }
                    });
                }
                // Advances the shared finished count before reporting, so the first company to
                // finish reports 1.
                MyTools.CountIncrement(ref _currentCount);
                // The callback runs on the worker thread. A company with no accounts reports an
                // MComModInfo with all counts still at their initial values.
                CallbackFun?.Invoke(_currentCount, _maxCount, aCom.ComId, _ComModInfo);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取账户数据异常", ex);
            }
        }

        /// <summary>
        /// 是否已请求停止工作
        /// </summary>
        internal bool IsCancelRequested()
        {
            // A plain field read with no lock, used by both the outer and inner loops.
            return _isCancelRequested;
        }

        /// <summary>
        /// 设置是否停止工作
        /// </summary>
        internal void SetCancelRequested(bool value)
        {
            _isCancelRequested = value;
        }

        #region 基础设置字段

        private int _currentCount;//当前序号
        private int _maxCount;//最大数量
        private List<MComBase> _comList; //所有的业务账户列表
        /// <summary>
        /// Overwritten by the constructor argument, so this value matters only if the constructor
        /// is bypassed.
        /// </summary>
        private int ThreadCount = 4; //线程数量

        private ProgressCallback CallbackFun; //回掉函数（当前序号，最大数量，业务账户Id，业务账户统计信息）
        #endregion

        #region 工作状态
        /// <summary>
        /// Starts false. Only OnStopRequested and SetCancelRequested change it, and a new
        /// StartAccountCollection call does not clear it.
        /// </summary>
        private bool _isCancelRequested = false;// 已请求停止工作 
        #endregion

        /// <summary>
        /// Called once per finished company with the finished count, list size, company id and its
        /// aggregated platform statistics.
        /// </summary>
        internal delegate  void ProgressCallback(int aCurrentCount, int aMaxCount, long aComId, MComModInfo aComModInfo);
    }
}
