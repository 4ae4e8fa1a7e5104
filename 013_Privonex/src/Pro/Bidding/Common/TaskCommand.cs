/*
 * Wraps a named job that runs on a background thread. The constructor stores the job callback.
 * Excute resets the progress state and starts a thread that calls the callback with the given
 * arguments. The job or its owner then calls Report for progress and ends with Complate or Cancel.
 * Each of these sets its flag or values and raises its event on the calling thread. Hidden and
 * Show only raise their events. Exceptions from handlers or the callback are logged and not
 * rethrown.
 */
using System;
using Logging;

namespace Pro.Bidding.Common
{
    public class TaskCommand
    {
        public delegate void CommandCompleteEventHandler(TaskCommand comm,bool? result,string message,object data);
        public delegate void CommandReportEventHandler(TaskCommand comm,double avalue,double amaxvalue,string message,object data);
        public delegate void CommandFunEventHandler(TaskCommand comm, params object[] Params);
        public delegate void CommandCancelEventHandler(TaskCommand comm);
        public delegate void CommandHiddenEventHandler(TaskCommand comm);
        public delegate void CommandShowEventHandler(TaskCommand comm);
        public string CommandName = "";
        public object[] CommandParams;
        public bool IsComplate {get;private set;} = false ;
        public string CommandContent { get; private set; } = "";
        /// <summary>
        /// A value of -1 here and in CommandValue means no progress has been reported yet, and
        /// Excute restores it.
        /// </summary>
        public double CommandMaxValue { get; private set; } = -1;
        public double CommandValue { get; private set; } = -1;
        public bool IsCancel { get; private set; } = false;

        public event CommandCompleteEventHandler CommandCompleteEvent;
        public event CommandReportEventHandler CommandReportEvent;
        public event CommandCancelEventHandler CommandCancelEvent;
        /// <summary>
        /// Being a field rather than an event, it can be reassigned or invoked from outside the
        /// class.
        /// </summary>
        public CommandFunEventHandler CommandFunEvent;
        public event CommandHiddenEventHandler CommandHiddenEvent;
        public event CommandShowEventHandler CommandShowEvent;


        public void Hidden()
        {
            if (CommandHiddenEvent != null)
            {
                CommandHiddenEvent(this);
            }
        }
        public void Show()
        {
            if(CommandShowEvent != null)
            {
                CommandShowEvent(this);
            }
        }
        public void Cancel()
        {
            try
            {
                // The flag is set before handlers run, so they already see IsCancel true. Nothing
                // here stops the thread, so the callback has to check IsCancel itself.
                IsCancel = true;
                if (CommandCancelEvent != null)
                {
                    CommandCancelEvent(this);
                }
            }
            catch (Exception e)
            {
                LogProvider.Log.Error(e);
            }
        }
        public void Complate(bool? resu,object data,string message)
        {
            try
            {
                // IsComplate is set before the handlers run, so a handler reading it sees true.
                IsComplate = true;
                if (CommandCompleteEvent != null)
                {
                    CommandCompleteEvent(this, resu, message, data);
                }
            }
            catch(Exception e)
            {
                LogProvider.Log.Error(e);
            }
        }

        public TaskCommand(string aname,CommandFunEventHandler aFun)
        {
            try
            {
                CommandName = aname;
                CommandFunEvent += aFun;
            }
            catch (Exception e)
            {
                LogProvider.Log.Error(e);
            }
        }
        public void Excute(params object[] Params)
        {
            // The reset keeps values from an earlier run out of this one. The arguments wait in
            // CommandParams for ExcCommand to read on the new thread.
            CommandParams = Params;
            CommandValue = -1;
            CommandMaxValue = -1;
            CommandContent = "";
            IsComplate = false;
            IsCancel = false;
            try
            {
                if (CommandFunEvent != null)
                {                 
                    // Excute returns at once. A background thread does not keep the process alive
                    // at exit, and no thread starts when there is no callback.
                    new System.Threading.Thread(ExcCommand) { IsBackground = true}.Start();
                }

            }
            catch (Exception e)
            {
                LogProvider.Log.Error(e);
            }
        }
        public void Report(double avalue, double amaxvalue,string message,object data=null)
        {
            try
            {
                // For example, Report(30, 120, "step") leaves CommandValue at 30 and
                // CommandMaxValue at 120, so a handler can show 25%.
                CommandValue = avalue;
                CommandMaxValue = amaxvalue;
                CommandContent = message;
                if (CommandReportEvent != null)
                {
                    CommandReportEvent(this, avalue, amaxvalue, message, data);
                }
            }
            catch(Exception e)
            {
                LogProvider.Log.Error(e);
            }
        }
        /// <summary>
        /// This matches the thread-start signature, and its argument is null because Start is
        /// called without one.
        /// </summary>
        private void ExcCommand(object e)
        {
            try
            {
                // If the callback throws, the error is only logged and Complate is not called, so
                // IsComplate stays false.
                CommandFunEvent(this, CommandParams);
            }
            catch(Exception e1)
            {
                LogProvider.Log.Error(e1);
            }
        }
    }
}
