using Callbacks;
using Privonex.MQSDK.Model.Response;

namespace Privonex.Platform.Client.Manager.MQ
{
    /// <summary>
    /// 消息队列下发的任务：交给任务状态上报线程
    /// </summary>
    public class MQTaskManager
    {
        private static readonly object _lock = new object();
        private static CallbackDispatcher _Dispatcher;

        public static void CallBack_Tasks(Res_Task_Info aTask)
        {
            lock (_lock)
            {
                if (_Dispatcher == null)
                {
                    _Dispatcher = new CallbackDispatcher();
                    _Dispatcher.Start();
                }
            }
            _Dispatcher.Enqueue(aTask);
        }
    }
}
