using System;
using Privonex.Compete.Common;

namespace Privonex.Platform.Domain.Common.TaskQueue
{
    /// <summary>
    /// 后进先出任务队列：013 的 LIFOTaskQueueManager（只执行最新加入的任务，并取消正在执行的任务），
    /// 任务带参数
    /// </summary>
    public class LIFOTaskQueue : LIFOTaskQueueManager
    {
        public LIFOTaskQueue(Action<LIFOTaskState> aWorkFun) : base(item => aWorkFun(item as LIFOTaskState))
        {
        }
    }

    /// <summary>
    /// 队列中的一项：TaskParam 为任务参数，TaskCancel 由队列在有更新任务时置位
    /// </summary>
    public class LIFOTaskState : LIFOTaskItem
    {
        public object TaskParam;

        public LIFOTaskState(object aTaskParam)
        {
            TaskParam = aTaskParam;
        }
    }
}
