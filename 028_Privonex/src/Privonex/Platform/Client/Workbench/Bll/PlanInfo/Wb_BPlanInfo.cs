/*
 * Fetches plan data for a list of single-plan requests on worker threads and merges the results
 * into one shared list. The constructor snapshots the controller's TaskTag. Each worker compares
 * it with the live tag and marks its task state cancelled once they differ. Otherwise the worker
 * asks the plan API for exactly one plan on one account, with no cache lookup and no filtering.
 * Non-empty results are appended under workingLock, and progress is passed to the optional
 * callback as tasks done against the total fixed at construction. Counters and results are not
 * reset between calls, so an instance serves a single run.
 */
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Report;
using Privonex.Platform.Domain.Models.Report.PlanMod;
using Pro.Common;
using AppLogging;
using System;
using System.Collections.Generic;

namespace Privonex.Platform.Client.Workbench.Bll.PlanInfo
{
    public class Wb_BPlanInfo
    {
        /// <summary>
        /// 数据请求回调代理
        /// </summary>
        /// <param name="aCurrentCount">当前请求数</param>
        /// <param name="aMaxCount">总请求数</param>
        /// <param name="aPlanList">数据列表</param>
        public delegate void PlanInfoCallbackDelegate(int aCurrentCount, int aMaxCount, List<MPlanBase> aPlanList);

        /// <summary>
        /// This field only serves as the monitor guarding appends to planList, and each instance
        /// has its own.
        /// </summary>
        object workingLock = Pro.Common.MyTools.NewGuid();
        /// <summary>
        /// 当前请求数
        /// </summary>
        int _CurrentCount;

        /// <summary>
        /// 总请求数
        /// </summary>
        int _MaxCount;

        /// <summary>
        /// 状态监听器
        /// </summary>
        private MReportTaskController taskController { get; set; }

        /// <summary>
        /// 计划请求列表
        /// </summary>
        private List<MPlanModDataItem> taskList { get; set; }

        /// <summary>
        /// 状态监听器标记
        /// </summary>
        int controllerTaskTag;

        /// <summary>
        /// 请求结果
        /// </summary>
        List<MPlanBase> planList { get; set; }

        /// <summary>
        /// 请求回调代理
        /// </summary>
        PlanInfoCallbackDelegate callback { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="aTaskController">平台状态监听器</param>
        /// <param name="aTaskList">计划请求列表</param>
        /// <param name="aCallback">请求回调</param>
        public Wb_BPlanInfo(MReportTaskController aTaskController, List<MPlanModDataItem> aTaskList, PlanInfoCallbackDelegate aCallback = null)
        {
            this.taskController = aTaskController;

            // This snapshot is compared with the live TaskTag before and after each fetch to
            // detect a superseded run.
            controllerTaskTag = aTaskController.TaskTag;

            this.taskList = aTaskList;

            this.callback = aCallback;

            _CurrentCount = 0;
            // aTaskList must not be null here, since Count is read without a check.
            _MaxCount = aTaskList.Count;
            this.planList = new List<MPlanBase>();
        }

        /// <summary>
        /// Returns null for an empty or null task list or on exception. Otherwise it returns the
        /// shared planList, possibly empty.
        /// </summary>
        public List<MPlanBase> GetPlanInfo(int aThreadCount = 2)
        {
            try
            {
                if (this.taskList == null || this.taskList.Count == 0)
                {
                    return null;
                }

                MultiThreadHelper<MPlanModDataItem> multiThreadHelper = new MultiThreadHelper<MPlanModDataItem>(RequestPlanInfo, aThreadCount);

                multiThreadHelper.Work(this.taskList);
                return this.planList;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取账户计划数据报表时异常",ex);
                return null;
            }
        }

        void RequestPlanInfo(MPlanModDataItem aTaskItem, MultiThreadTaskState aState)
        {
            try
            {
                // Once the tag has changed, the task only sets Cancel on its state; how remaining
                // tasks are handled is up to MultiThreadHelper.
                if (this.controllerTaskTag != this.taskController.TaskTag)
                {
                    aState.Cancel = true;
                }
                else
                {
                    List<MPlanBase> list;
                    // The API's return value is ignored and only the out list is checked, so a
                    // failure and an empty answer are both treated as no data.
                    Wb_BPlanInfoApi.GetPlansByAccountId(aTaskItem.Platform, aTaskItem.AccID, new List<long>() { aTaskItem.PlanID }, out list);

                    if (list != null && list.Count > 0)//去掉数量为0的，便于加快结果相加的速度
                    {
                        lock (this.workingLock)
                        {
                            if (this.planList == null)
                            {
                                this.planList = new List<MPlanBase>();
                            }
                            this.planList.AddRange(list);
                        }
                    }

                    // The count advances for every task that was not cancelled, including those
                    // whose list was null or empty.
                    MyTools.CountIncrement(ref _CurrentCount);

                    // The tag is checked again so that a run superseded during the fetch reports
                    // no progress; the callback may receive a null list.
                    if (this.controllerTaskTag == this.taskController.TaskTag)
                    {
                        callback?.Invoke(_CurrentCount, _MaxCount, list);
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取账户计划状态时异常", ex);
            }
        }
    }
}
