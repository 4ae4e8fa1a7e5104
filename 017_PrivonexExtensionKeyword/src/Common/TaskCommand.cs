/*
 * Wraps one unit of work as a command object: a WorkEventHandler delegate run with caller-supplied
 * parameters, either on the calling thread or on a new background thread. The work delegate
 * receives the command itself and talks back through it. ReportValue, ReportMessage and Complate
 * each update the matching properties and then raise the matching event to subscribers. Cancel
 * only sets IsCancel and notifies, and nothing here interrupts running work. Excute and AsynExcute
 * each return early once IsExcute is true, and nothing in this class clears that flag, so a
 * command runs at most once.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Common.Enum;
using static Privonex.ExtensionKeyword.Common.MyLog;
using Privonex.ExtensionKeyword.Sqlite.Common;

namespace Privonex.ExtensionKeyword.Common
{
    /// <summary>
    /// 任务命令类
    /// </summary>
    public class TaskCommand
    {
        /// <summary>
        /// Builds a fresh DBKey from aKey's GetDBType result, Key and PlatformType instead of
        /// keeping the caller's instance, so later changes to the caller's DBKey fields don't reach
        /// this command. Tag is copied only when it is non-null, and a null aKey leaves Key null.
        /// Any exception is logged and swallowed, which leaves a partly initialized command.
        /// </summary>
        public TaskCommand(DBKey aKey, string aTaskName, WorkEventHandler aWorkFun, ETaskType aTaskType = ETaskType.Edit, bool? aIsAutoClose = true)
        {
            try
            {
                if (aKey != null)
                {
                    this.Key = new DBKey();
                    this.Key.DBType = aKey.GetDBType();
                    this.Key.Key = aKey.Key;
                    this.Key.PlatformType = aKey.PlatformType;
                    if (aKey.Tag != null)
                        this.Key.Tag = aKey.Tag;
                }
                this.TaskName = aTaskName;
                this.TaskType = aTaskType;
                this.WorkEvent = aWorkFun;
                this.IsAutoClose = aIsAutoClose;
            }
            catch (System.Exception ex)
            {
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// Same as the keyed constructor but sets no Key, so Key stays null. TaskType defaults to
        /// Edit here too.
        /// </summary>
        public TaskCommand(string aTaskName, WorkEventHandler aWorkFun, ETaskType aTaskType = ETaskType.Edit, bool? aIsAutoClose = true)
        {
            try
            {
                this.TaskName = aTaskName;
                this.TaskType = aTaskType;
                this.WorkEvent = aWorkFun;
                this.IsAutoClose = aIsAutoClose;
            }
            catch (System.Exception ex)
            {
                Privonex.ExtensionKeyword.Common.MyLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// Excute calls this inline, and AsynExcute calls it through ExcuteWork on a background
        /// thread. When it is null, a run still resets state and sets IsExcute but does no work.
        /// </summary>
        public WorkEventHandler WorkEvent;

        /// <summary>
        /// 取消事件
        /// </summary>        
        private CancelEventHandler CancelEventField;

        /// <summary>
        /// The add and remove accessors use a lock-free compare-and-swap loop. Each pass reads the
        /// current delegate, builds the combined or reduced delegate, and stores it only if the
        /// field still holds the value that was read; otherwise it retries with the newer value.
        /// Concurrent subscribes therefore never drop a handler. The other five events use the same
        /// pattern on their own backing fields.
        /// </summary>
        public event CancelEventHandler CancelEvent
        {
            add
            {
                CancelEventHandler cancelEventHandler;
                CancelEventHandler cancelEventHandler2 = this.CancelEventField;
                do
                {
                    cancelEventHandler = cancelEventHandler2;
                    CancelEventHandler value2 = (CancelEventHandler)System.Delegate.Combine(cancelEventHandler, value);
                    // CompareExchange returns the value the field held before the call. When that
                    // equals the snapshot, the swap took effect and the loop ends.
                    cancelEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.CancelEventField, value2, cancelEventHandler);
                }
                while ((object)cancelEventHandler2 != cancelEventHandler);
            }
            remove
            {
                CancelEventHandler cancelEventHandler;
                CancelEventHandler cancelEventHandler2 = this.CancelEventField;
                do
                {
                    cancelEventHandler = cancelEventHandler2;
                    // Delegate.Remove drops the last matching occurrence of the handler. Removing
                    // a handler that isn't subscribed leaves the chain unchanged, and removing the
                    // only one yields null.
                    CancelEventHandler value2 = (CancelEventHandler)System.Delegate.Remove(cancelEventHandler, value);
                    cancelEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.CancelEventField, value2, cancelEventHandler);
                }
                while ((object)cancelEventHandler2 != cancelEventHandler);
            }
        }




        /// <summary>
        /// 完成
        /// </summary>  
        private CompleteEventHandler CompleteEventField;
        /// <summary>
        /// Raised by Complate with the result, message and data that were passed to it.
        /// </summary>
        public event CompleteEventHandler CompleteEvent
        {
            add
            {
                CompleteEventHandler completeEventHandler;
                CompleteEventHandler completeEventHandler2 = this.CompleteEventField;
                do
                {
                    completeEventHandler = completeEventHandler2;
                    CompleteEventHandler value2 = (CompleteEventHandler)System.Delegate.Combine(completeEventHandler, value);
                    completeEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.CompleteEventField, value2, completeEventHandler);
                }
                while ((object)completeEventHandler2 != completeEventHandler);
            }
            remove
            {
                CompleteEventHandler completeEventHandler;
                CompleteEventHandler completeEventHandler2 = this.CompleteEventField;
                do
                {
                    completeEventHandler = completeEventHandler2;
                    CompleteEventHandler value2 = (CompleteEventHandler)System.Delegate.Remove(completeEventHandler, value);
                    completeEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.CompleteEventField, value2, completeEventHandler);
                }
                while ((object)completeEventHandler2 != completeEventHandler);
            }
        }


        /// <summary>
        /// Backing field for HiddenEvent; Hidden invokes it directly.
        /// </summary>
        private HiddenEventHandler HiddenEventField;
        /// <summary>
        /// 隐藏
        /// </summary>        
        public event HiddenEventHandler HiddenEvent
        {
            add
            {
                HiddenEventHandler hiddenEventHandler;
                HiddenEventHandler hiddenEventHandler2 = this.HiddenEventField;
                do
                {
                    hiddenEventHandler = hiddenEventHandler2;
                    HiddenEventHandler value2 = (HiddenEventHandler)System.Delegate.Combine(hiddenEventHandler, value);
                    hiddenEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.HiddenEventField, value2, hiddenEventHandler);
                }
                while ((object)hiddenEventHandler2 != hiddenEventHandler);
            }
            remove
            {
                HiddenEventHandler hiddenEventHandler;
                HiddenEventHandler hiddenEventHandler2 = this.HiddenEventField;
                do
                {
                    hiddenEventHandler = hiddenEventHandler2;
                    HiddenEventHandler value2 = (HiddenEventHandler)System.Delegate.Remove(hiddenEventHandler, value);
                    hiddenEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.HiddenEventField, value2, hiddenEventHandler);
                }
                while ((object)hiddenEventHandler2 != hiddenEventHandler);
            }
        }


        /// <summary>
        /// Backing field for ReportValueEvent, invoked by ReportValue after the progress properties
        /// have been updated.
        /// </summary>
        private ReportValueEventHandler ReportValueEventField = null;
        /// <summary>
        /// 进度
        /// </summary>       
        public event ReportValueEventHandler ReportValueEvent
        {
            add
            {
                ReportValueEventHandler reportValueEventHandler;
                ReportValueEventHandler reportValueEventHandler2 = this.ReportValueEventField;
                do
                {
                    reportValueEventHandler = reportValueEventHandler2;
                    ReportValueEventHandler value2 = (ReportValueEventHandler)System.Delegate.Combine(reportValueEventHandler, value);
                    reportValueEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.ReportValueEventField, value2, reportValueEventHandler);
                }
                while ((object)reportValueEventHandler2 != reportValueEventHandler);
            }
            remove
            {
                ReportValueEventHandler reportValueEventHandler;
                ReportValueEventHandler reportValueEventHandler2 = this.ReportValueEventField;
                do
                {
                    reportValueEventHandler = reportValueEventHandler2;
                    ReportValueEventHandler value2 = (ReportValueEventHandler)System.Delegate.Remove(reportValueEventHandler, value);
                    reportValueEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.ReportValueEventField, value2, reportValueEventHandler);
                }
                while ((object)reportValueEventHandler2 != reportValueEventHandler);
            }
        }
        /// <summary>
        /// Backing field for ReportMessageEvent, invoked by ReportMessage after Content is set.
        /// </summary>
        private ReportMessageEventHandler ReportMessageEventField = null;
        /// <summary>
        /// 报告消息
        /// </summary>      
        public event ReportMessageEventHandler ReportMessageEvent
        {
            add
            {
                ReportMessageEventHandler reportMessageEventHandler;
                ReportMessageEventHandler reportMessageEventHandler2 = this.ReportMessageEventField;
                do
                {
                    reportMessageEventHandler = reportMessageEventHandler2;
                    ReportMessageEventHandler value2 = (ReportMessageEventHandler)System.Delegate.Combine(reportMessageEventHandler, value);
                    reportMessageEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.ReportMessageEventField, value2, reportMessageEventHandler);
                }
                while ((object)reportMessageEventHandler2 != reportMessageEventHandler);
            }
            remove
            {
                ReportMessageEventHandler reportMessageEventHandler;
                ReportMessageEventHandler reportMessageEventHandler2 = this.ReportMessageEventField;
                do
                {
                    reportMessageEventHandler = reportMessageEventHandler2;
                    ReportMessageEventHandler value2 = (ReportMessageEventHandler)System.Delegate.Remove(reportMessageEventHandler, value);
                    reportMessageEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.ReportMessageEventField, value2, reportMessageEventHandler);
                }
                while ((object)reportMessageEventHandler2 != reportMessageEventHandler);
            }
        }


        /// <summary>
        /// Backing field for ShowEvent; Show invokes it directly.
        /// </summary>
        private ShowEventHandler ShowEventField;
        /// <summary>
        /// 显示
        /// </summary>       
        public event ShowEventHandler ShowEvent
        {
            add
            {
                ShowEventHandler showEventHandler;
                ShowEventHandler showEventHandler2 = this.ShowEventField;
                do
                {
                    showEventHandler = showEventHandler2;
                    ShowEventHandler value2 = (ShowEventHandler)System.Delegate.Combine(showEventHandler, value);
                    showEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.ShowEventField, value2, showEventHandler);
                }
                while ((object)showEventHandler2 != showEventHandler);
            }
            remove
            {
                ShowEventHandler showEventHandler;
                ShowEventHandler showEventHandler2 = this.ShowEventField;
                do
                {
                    showEventHandler = showEventHandler2;
                    ShowEventHandler value2 = (ShowEventHandler)System.Delegate.Remove(showEventHandler, value);
                    showEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.ShowEventField, value2, showEventHandler);
                }
                while ((object)showEventHandler2 != showEventHandler);
            }
        }

        /// <summary>
        /// 任务内容
        /// </summary>
        public object Content
        {
            // ReportMessage sets Content, and it is reset to an empty string at the start of a
            // run.
            get;
            set;
        }

        /// <summary>
        /// 当前值
        /// </summary>
        public double CurrrentValue
        {
            // Progress so far, read together with MaxValue. For example, ReportValue(30, 120)
            // leaves 30 of 120, a quarter done. It is reset to 0 at the start of a run.
            get;
            set;
        }

        /// <summary>
        /// 完后传递数据
        /// </summary>
        public object Data
        {
            // Overwritten by both ReportValue and Complate, and becomes null whenever their data
            // argument is omitted. It is also cleared at the start of a run.
            get;
            set;
        }

        /// <summary>
        /// 本任务是否被取消
        /// </summary>
        public bool IsCancel
        {
            // Set by Cancel and cleared by ResetValue. A Cancel issued before Excute or AsynExcute
            // is therefore wiped when the run starts.
            get;
            set;
        }

        /// <summary>
        /// 本任务是否结束
        /// </summary>
        public bool IsComplate
        {
            // Set by Complate and cleared at the start of a run.
            get;
            set;
        }

        /// <summary>
        /// 自动关闭
        /// </summary>
        public bool? IsAutoClose
        {
            get;
            set;
        }

        /// <summary>
        /// 已经执行到任务
        /// </summary>
        public bool IsExcute
        {
            // Guard that makes Excute and AsynExcute one-shot. Once it is true, later calls return
            // at once without touching Params or state.
            get;
            set;
        }

        /// <summary>
        /// 数据库关键词
        /// </summary>
        public DBKey Key
        {
            // Null when the keyless constructor is used or when aKey is null.
            get;
            set;
        }

        /// <summary>
        /// 最大值
        /// </summary>
        public double MaxValue
        {
            // Reset to 1, not 0, at the start of a run, so before any report the pair reads 0 of
            // 1.
            get;
            set;
        }

        /// <summary>
        /// 任务名称
        /// </summary>
        public string TaskName
        {
            get;
            set;
        }

        public ETaskType TaskType
        {
            get;
            set;
        }

        /// <summary>
        /// 参数
        /// </summary>
        public object[] Params
        {
            // Set from the run's arguments before the work starts. ExcuteWork passes this stored
            // array to WorkEvent.
            get;
            set;
        }

        /// <summary>
        /// Sets IsCancel and raises CancelEvent, but does not stop the work or its thread; the work
        /// delegate sees the request only by reading IsCancel. If a handler throws, the exception
        /// is logged and the handlers after it in the chain do not run.
        /// </summary>
        public void Cancel()
        {
            try
            {
                this.IsCancel = true;
                if (this.CancelEventField != null)
                    this.CancelEventField(this);
            }
            catch (Exception e)
            {
                Log.Print.Error(e);
            }
        }

        /// <summary>
        /// Marks the command finished, stores data, then optionally blocks the calling thread for
        /// aSleep milliseconds before raising CompleteEvent with resu, message and data. The sleep
        /// runs on the caller's thread, so calling this from the work under Excute also delays
        /// Excute's return. Thread.Sleep throws for a negative value other than -1; that exception
        /// is logged and the event is skipped. A value of -1 blocks forever.
        /// </summary>
        public void Complate(bool? resu, object data = null, string message = "", int aSleep = 0)
        {
            try
            {
                this.IsComplate = true;
                this.Data = data;
                if (aSleep != 0)
                {
                    System.Threading.Thread.Sleep(aSleep);
                }
                if (this.CompleteEventField != null)
                    this.CompleteEventField(this, resu, message, data);
            }
            catch (Exception e)
            {
                Log.Print.Error(e);
            }
        }

        /// <summary>
        /// Runs the work synchronously on the caller's thread. It stores Params, clears earlier
        /// progress and flags, and sets IsExcute before invoking, so a re-entrant Excute from
        /// inside the work returns immediately. Exceptions from the work are logged, not rethrown,
        /// and IsExcute stays true, so the command cannot be run again.
        /// </summary>
        public void Excute(params object[] Params)
        {
            if (this.IsExcute)
                return;
            this.Params = Params;
            this.ResetValue();

            this.IsExcute = true;

            try
            {
                if (WorkEvent != null)
                    WorkEvent(this, Params);
            }
            catch (Exception e)
            {
                Log.Print.Error(e);
            }
        }

        /// <summary>
        /// Does the same preparation as Excute, then starts WorkEvent on a new background thread
        /// and returns at once. A background thread doesn't keep the process alive at exit. Callers
        /// learn of completion through CompleteEvent or IsComplate, and events raised from inside
        /// the work fire on that worker thread.
        /// </summary>
        public void AsynExcute(params object[] Params)
        {
            if (this.IsExcute)
                return;
            this.Params = Params;
            this.ResetValue();
            this.IsExcute = true;

            try
            {
                if (WorkEvent != null)
                {
                    // Start is called without an argument, so ExcuteWork receives null and reads
                    // the Params stored above instead.
                    Thread th = new Thread(new ParameterizedThreadStart(this.ExcuteWork));
                    th.IsBackground = true;
                    th.Start();
                }
            }
            catch (Exception e)
            {
                Log.Print.Error(e);
            }
        }

        /// <summary>
        /// Clears progress and outcome state that was set before the run, such as an earlier
        /// ReportValue or Cancel. Key, TaskName, TaskType and event subscribers are kept.
        /// </summary>
        private void ResetValue()
        {
            this.CurrrentValue = 0;
            this.MaxValue = 1;
            this.Content = "";
            this.Data = null;
            this.IsComplate = false;
            this.IsCancel = false;
        }

        /// <summary>
        /// Only raises HiddenEvent and changes no state. Unlike the reporting methods it has no
        /// try/catch, so a handler's exception reaches the caller.
        /// </summary>
        public void Hidden()
        {
            if (this.HiddenEventField != null)
                this.HiddenEventField(this);
        }
        /// <summary>
        /// Stores the progress pair and data, then raises ReportValueEvent on the calling thread.
        /// There is no range check: an amaxvalue of 0, or an avalue above it, passes through
        /// unchanged.
        /// </summary>
        public void ReportValue(double avalue, double amaxvalue, object data = null)
        {
            try
            {
                this.CurrrentValue = avalue;
                this.MaxValue = amaxvalue;
                this.Data = data;
                if (this.ReportValueEventField != null)
                    this.ReportValueEventField(this, avalue, amaxvalue, data);
            }
            catch (Exception e)
            {
                Log.Print.Error(e);
            }
        }

        /// <summary>
        /// Stores data in Content, which may be any object and not only text, then raises
        /// ReportMessageEvent.
        /// </summary>
        public void ReportMessage(object data)
        {
            try
            {
                this.Content = data;
                if (this.ReportMessageEventField != null)
                    this.ReportMessageEventField(this, data);
            }
            catch (Exception e)
            {
                Log.Print.Error(e);
            }
        }
        /// <summary>
        /// Only raises ShowEvent. Like Hidden, it lets a handler's exception reach the caller.
        /// </summary>
        public void Show()
        {
            if (this.ShowEventField != null)
                this.ShowEventField(this);
        }
        /// <summary>
        /// Thread entry for AsynExcute. WorkEvent was null-checked before the thread started.
        /// Exceptions are logged here because an unhandled exception on a background thread would
        /// end the process.
        /// </summary>
        private void ExcuteWork(object c)
        {
            try
            {
                WorkEvent(this, this.Params);
            }
            catch (Exception e)
            {
                Log.Print.Error(e);
            }
        }

        /// <summary>
        /// Each event signature passes the command first, so one handler can serve several commands
        /// and read their state.
        /// </summary>
        public delegate void CancelEventHandler(TaskCommand comm);
        public delegate void CompleteEventHandler(TaskCommand comm, bool? result, string message, object data);
        public delegate void HiddenEventHandler(TaskCommand comm);
        public delegate void ReportMessageEventHandler(TaskCommand comm, object data);
        public delegate void ReportValueEventHandler(TaskCommand comm, double avalue, double amaxvalue, object data);
        public delegate void ShowEventHandler(TaskCommand comm);
        public delegate void SwitchEventHandler(TaskCommand comm);
        /// <summary>
        /// The work receives its own command so it can report progress, check IsCancel and call
        /// Complate on it.
        /// </summary>
        public delegate void WorkEventHandler(TaskCommand comm, params object[] Params);



    }
}
