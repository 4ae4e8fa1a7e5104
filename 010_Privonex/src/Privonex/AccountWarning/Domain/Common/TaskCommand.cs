/*
 * Wraps one unit of work together with progress and completion notifications for listeners. A
 * caller builds the command with a work delegate and subscribes to its events. It then calls
 * Excute to run the work on the calling thread or AsynExcute to run it on a background thread;
 * both clear the progress state and set IsExcute, so a later call on the same instance returns
 * without running unless IsExcute is cleared. The work delegate receives the command and drives
 * the listeners through ReportValue, ReportMessage, Show, Hidden and finally Complate. Cancel only
 * sets IsCancel and notifies listeners, so the work must poll that flag itself. Most methods log
 * and swallow exceptions, including those thrown by listeners.
 */
using System;
using System.Threading;
using Privonex.AccountWarning.Domain.Models;


namespace Privonex.AccountWarning.Domain.Common
{
    /// <summary>
    /// 执行工作指令...主要跟进度条进行对接
    /// </summary>
    public class TaskCommand
    {
        /// <summary>
        /// WorkEvent is a public delegate field rather than an event, so any holder can invoke or
        /// replace it; the command passes itself as the first argument so the work can report
        /// progress and read IsCancel.
        /// </summary>
        public delegate void WorkEventHandler(TaskCommand comm, params object[] Params);
        /// <summary>
        /// 任务执行事件
        /// </summary>
        public WorkEventHandler WorkEvent;

        public delegate void CancelEventHandler(TaskCommand comm);
        /// <summary>
        /// 取消执行事件
        /// </summary>
        public event CancelEventHandler CancelEvent;

        public delegate void CompleteEventHandler(TaskCommand comm, bool? result, string message, object data);
        /// <summary>
        /// 任务完成事件
        /// </summary>
        public event CompleteEventHandler CompleteEvent;

        public delegate void HiddenEventHandler(TaskCommand comm);
        /// <summary>
        /// 进度条隐藏事件
        /// </summary>
        public event HiddenEventHandler HiddenEvent;

        public delegate void ReportValueEventHandler(TaskCommand comm, double avalue, double amaxvalue, object data);
        /// <summary>
        /// 通报进度条进度变化
        /// </summary>
        public event ReportValueEventHandler ReportValueEvent;


        public delegate void ReportMessageEventHandler(TaskCommand comm, object data);
        /// <summary>
        /// 通报进度条信息变化
        /// </summary>
        public event ReportMessageEventHandler ReportMessageEvent;


        public delegate void ShowEventHandler(TaskCommand comm);
        /// <summary>
        /// 进度条显示
        /// </summary>
        public event ShowEventHandler ShowEvent;
   

        public delegate void SwitchEventHandler(TaskCommand comm);

        /// <summary>
        /// 显示信息
        /// </summary>
        public object Content { get; set; }
        /// <summary>
        /// 当前值
        /// </summary>
        public Double CurrrentValue { get; set; }
        
        /// <summary>
        /// 完成时传递信息
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// 是否取消
        /// </summary>
        public bool IsCancel { get; set; }

        /// <summary>
        /// 是否完成
        /// </summary>
        public bool IsComplate { get; set; }
        

        /// <summary>
        /// 是否执行完后自动关闭进度条
        /// </summary>
        public bool? IsAutoClose { get; set; }

        /// <summary>
        /// 已经执行过了
        /// </summary>
        public bool IsExcute { get; set; }

        
        /// <summary>
        /// 操作键值
        /// </summary>
        public DBKey Key { get; set; }


        /// <summary>
        /// 最大值
        /// </summary>
        public Double MaxValue { get; set; }
        
        /// <summary>
        /// 任务名称
        /// </summary>
        public string TaskName { get; set; }

        /// <summary>
        /// 任务类型
        /// </summary>
        public Enums.ETaskType TaskType { get; set; }


        /// <summary>
        /// 传参数
        /// </summary>
        public object[] Params { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="aKey">操作健</param>
        /// <param name="aTaskName">任务名称</param>
        /// <param name="aWorkFun">工作方法</param>
        /// <param name="aTaskType">默认是修改操作</param>
        /// <param name="aIsAutoClose">是否自动关闭</param>
        public TaskCommand(DBKey aKey, string aTaskName, WorkEventHandler aWorkFun,
            Enums.ETaskType aTaskType = Enums.ETaskType.Edit, bool? aIsAutoClose = true)
        {
            try
            {
                if (aKey != null)
                {
                    // Builds a new DBKey from the caller's key instead of storing aKey itself; Tag
                    // is assigned only when it is non-null, otherwise the new key keeps its own
                    // default, and a null aKey leaves Key null.
                    Key = new DBKey();
                    Key.DBType = aKey.GetDBType();
                    Key.Key = aKey.Key;
                    if (aKey.Tag != null)
                    {
                        Key.Tag = aKey.Tag;
                    }
                }
                TaskName = aTaskName;
                TaskType = aTaskType;
                WorkEvent = aWorkFun;
                IsAutoClose = aIsAutoClose;
            }
            catch (Exception exception)
            {
                // A failure here is only logged, so the object is still constructed with whatever
                // fields were assigned before the exception.
                Logging.LogContext.GetLogParent().Print.Error(exception);
            }
        }

        /// <summary>
        /// 取消执行
        /// </summary>
        public void Cancel()
        {
            try
            {
                // The flag is set before listeners run, so both the listeners and the work see
                // IsCancel as true from that point on.
                IsCancel = true;
                if (CancelEvent != null)
                {
                    CancelEvent(this);
                }
            }
            catch (Exception exception)
            {
                Logging.LogContext.GetLogParent().Print.Error(exception);
            }
        }

        /// <summary>
        /// 完成工作
        /// </summary>
        public void Complate(bool? resu, object data = null, string message = "", int aSleep = 0)
        {
            try
            {
                // IsComplate and Data are set before the optional delay, so other threads already
                // see them during the wait. aSleep is in milliseconds, so 500 pauses the calling
                // thread for half a second before CompleteEvent is raised. A negative value other
                // than -1 makes Thread.Sleep throw; that exception is logged and CompleteEvent is
                // skipped.
                IsComplate = true;
                Data = data;
                if (aSleep != 0)
                {
                    Thread.Sleep(aSleep);
                }
                if (CompleteEvent != null)
                {
                    CompleteEvent(this, resu, message, data);
                }
            }
            catch (Exception exception)
            {
                Logging.LogContext.GetLogParent().Print.Error(exception);
            }
        }

        /// <summary>
        /// 执行工作任务...一般用在非异步界面展示的时候无使用
        /// </summary>
        public void Excute(params object[] Params)
        {
            // Params is stored before ResetState, which does not touch it. The work runs on the
            // calling thread, so this method returns only after the work finishes or throws.
            if (IsExcute) { return; }
            this.Params = Params;
            ResetState();
            IsExcute = true;
            try
            {
                if (WorkEvent != null)
                {
                    WorkEvent(this,Params);
                }
            }
            catch (Exception exception)
            {
                Logging.LogContext.GetLogParent().Print.Error(exception);
            }
        }
        /// <summary>
        /// 异步在线程上执行
        /// </summary>
        public void AsynExcute(params object[] Params)
        {
            if (IsExcute) { return; }
            this.Params = Params;
            ResetState();
            IsExcute = true;
            try
            {
                if (WorkEvent != null)
                {
                    // RunWork matches the parameterized thread start signature, but Start is
                    // called without an argument, so RunWork reads this.Params instead of its
                    // parameter. As a background thread, it does not keep the process alive, and
                    // every event the work raises runs on this thread.
                    Thread t = new Thread(RunWork);
                    t.IsBackground = true;
                    t.Start();
                }
            }
            catch (Exception exception)
            {
                Logging.LogContext.GetLogParent().Print.Error(exception);
            }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void ResetState()
        {
            // Each run starts from 0 out of 1 with empty content and no data, so listeners do not
            // see values left over from a previous run.
            CurrrentValue = 0;
            MaxValue = 1;
            Content = "";
            Data = null;
            IsComplate = false;
            IsCancel = false;
        }

        /// <summary>
        /// 隐藏进度条
        /// </summary>
        public void Hidden()
        {
            // Unlike the reporting methods, Hidden and Show do not catch exceptions, so an
            // exception thrown by a listener reaches the caller.
            if (HiddenEvent != null)
            {
                HiddenEvent(this);
            }
        }

        /// <summary>
        /// 报告进度条进度
        /// </summary>
        public void ReportValue(Double avalue, Double amaxvalue, object data = null)
        {
            try
            {
                // The values are stored as given with no range check; for example, ReportValue(3,
                // 10) leaves CurrrentValue 3 and MaxValue 10. Data is overwritten by every report,
                // so it holds whichever of the last report or Complate came later.
                CurrrentValue = avalue;
                MaxValue = amaxvalue;
                Data = data;
                if (ReportValueEvent != null)
                {
                    ReportValueEvent(this, avalue, amaxvalue, data);
                }


            }
            catch (Exception exception)
            {
                Logging.LogContext.GetLogParent().Print.Error(exception);
            }
        }

        /// <summary>
        /// 报告进度条信息
        /// </summary>
        public void ReportMessage(object data)
        {
            try
            {
                // Content keeps only the latest message, replacing the empty string set by
                // ResetState.
                Content = data;
                if (ReportMessageEvent != null)
                {
                    ReportMessageEvent(this, data);
                }


            }
            catch (Exception exception)
            {
                Logging.LogContext.GetLogParent().Print.Error(exception);
            }
        }


        /// <summary>
        /// 显示进度条
        /// </summary>
        public void Show()
        {
            if (ShowEvent != null)
            {
                ShowEvent(this);
            }
        }


        /// <summary>
        /// 线程调用
        /// </summary>
        /// <param name="o"></param>
        private void RunWork(object o)
        {
            try
            {
                // No null check is made here because AsynExcute starts this thread only when
                // WorkEvent is set; if the field is cleared in between, the resulting exception is
                // logged.
                WorkEvent(this, Params);
            }
            catch (Exception exception)
            {
                Logging.LogContext.GetLogParent().Print.Error(exception);
            }
        }

    }
}
