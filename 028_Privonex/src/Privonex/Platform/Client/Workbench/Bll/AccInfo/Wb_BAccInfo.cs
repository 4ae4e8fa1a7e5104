/*
 * Fetches account info for a list of accounts in parallel and reports each result through a
 * progress callback. LoadAccounts resets the counter and records the list size as the total. It
 * then hands the list to MultiThreadHelper with FThreadMax (4) as its thread limit, running
 * ProcessAccount once per account. ProcessAccount calls AccountInfoHelper.TryGetAccountInfo, bumps
 * the shared counter and invokes the callback with count, total, success flag, account and fetched
 * object. FInitialized, also reached through IsStopped, must stay true for work to continue; once
 * it is false, workers set Cancel on their task state.
 */
using AccountFetch;
using Privonex.baiduapi;
using Privonex.baiduapi.Model;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.zenriria;
using Privonex.zenriria.Api;
using Privonex.zenriria.Model;
using Privonex.shenmaapi;
using Privonex.shenmaapi.Api;
using Privonex.sogouapi;
using Privonex.sogouapi.Api;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Privonex.Platform.Client.Workbench.Bll.AccInfo
{
    public class Wb_BAccInfo
    {
        #region 成员区

        /// <summary>
        /// 线程数
        /// </summary>
        private int ThreadCount;
        /// <summary>
        /// 计数
        /// </summary>
        private int CurrentCount;
        private List<MAccBase> FaccList;
        private int FThreadMax;
        private ProgressHandler FCallbackFun;
        private bool FInitialized;

        /// <summary>
        /// Reads and writes FInitialized directly; setting it to false makes ProcessAccount cancel
        /// at its next check.
        /// </summary>
        internal bool IsStopped
        {
            get { return this.FInitialized; }
            set { this.FInitialized = value; }
        }

        #endregion

        #region 构造区

        internal Wb_BAccInfo(int aThreadCount, ProgressHandler aCallbackFun)
        {
            this.FThreadMax = 4;
            // ThreadCount is only the total passed to the callback, and LoadAccounts replaces it
            // with the list size.
            this.ThreadCount = aThreadCount;
            this.FCallbackFun = aCallbackFun;
            // The flag is set before the constructor returns, so LoadAccounts may be called
            // right after construction.
            this.Initialize();
        }
        private void Initialize()
        {
            try
            {
                this.FInitialized = true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex.Message, ex);
            }
        }

        #endregion

        #region 公开区

        internal void LoadAccounts(List<MAccBase> b)
        {
            try
            {
                this.CurrentCount = 0;
                this.ThreadCount = b.Count;
                this.FaccList = b;
                new MultiThreadHelper<MAccBase>(this.ProcessAccount, this.FThreadMax)
                .Work(this.FaccList);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resource1.Log_获取信息, ex);
            }
        }

        #endregion

        #region 私有区

        /// <summary>
        /// 工作函数
        /// </summary>
        private void ProcessAccount(MAccBase b, MultiThreadTaskState c)
        {
            try
            {
                // The flag is checked both before and after the fetch. If it is cleared while a
                // request is in flight, that account's result is dropped and no callback is made
                // for it.
                if (this.FInitialized == false)
                {
                    c.Cancel = true;
                    return;
                }
                var vResult = false;
                object vInfoData = null;
                vResult = AccountInfoHelper.TryGetAccountInfo(b.Wb_AccData, out vInfoData);
                if (this.FInitialized == false)
                {
                    c.Cancel = true;
                    return;
                }
                // CurrentCount is shared by all workers and is updated through
                // MyTools.CountIncrement by reference; the callback reads it after the increment.
                MyTools.CountIncrement(ref this.CurrentCount);
                this.FCallbackFun?.Invoke(
                    this.CurrentCount,
                    this.ThreadCount,
                    vResult,
                    b,
                    vInfoData);
                // Each account's work ends with a 10 ms pause after its callback.
                Thread.Sleep(10);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resource1.Log_获取账户信息, ex);
            }
        }

        #endregion

        #region 回调委托定义区

        /// <summary>
        /// The fetched object is null whenever aResult is false; its runtime type depends on the
        /// account's platform.
        /// </summary>
        internal delegate void ProgressHandler(
            int aCurrentCount,
            int aMaxCount,
            bool aResult,
            MAccBase aAccItem,
            object aInfoData);

        #endregion
    }
}
