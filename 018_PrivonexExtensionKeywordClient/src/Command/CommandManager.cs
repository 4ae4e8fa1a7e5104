/*
 * Keeps a process-wide registry of running TaskCommands keyed by DBKey.ToString(), so the keyed
 * CreateCommand hands out at most one live command per key. Creation, lookup, cancellation and
 * removal all take the same lock. Each created command has its CompleteEvent wired to a handler
 * that drops its entry, which frees the key for the next CreateCommand. Commands created without a
 * key are never registered.
 */
using Privonex.ExtensionKeyword.Common;
using Privonex.ExtensionKeyword.Common.Enum;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Sqlite.Common;
using Pro.Common;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;

namespace Privonex.ExtensionKeyword.Client.Command
{
    public class CommandManager
    {
        /// <summary>
        /// Shared map from key string to command. Within this class, entries are added only by the
        /// keyed CreateCommand and removed only by TaskCommand_CompleteEvent.
        /// </summary>
        public static ConcurrentDictionary<string, TaskCommand> mDicCmd = new ConcurrentDictionary<string, TaskCommand>();
        /// <summary>
        /// Guards the check-then-act sequences on mDicCmd. The ConcurrentDictionary alone would not
        /// make a ContainsKey followed by an insert atomic.
        /// </summary>
        private static readonly object m_lock = Pro.Common.MyTools.NewGuid();

        /// <summary>
        /// 创建命令
        /// </summary>
        /// <param name="aKey"></param>
        /// <param name="aTaskName"></param>
        /// <param name="aWorkFun"></param>
        /// <param name="aTaskType">命令类型</param>
        /// <param name="aIsAutoClose"></param>
        /// <returns></returns>
        public static TaskCommand CreateCommand(DBKey aKey, string aTaskName, TaskCommand.WorkEventHandler aWorkFun, ETaskType aTaskType = ETaskType.SamePlanCanAutoStart, bool? aIsAutoClose = true)
        {
            try
            {

                if (aKey == null) return null;

                TaskCommand aCmd = null;
                if (aKey != null && string.IsNullOrEmpty(aKey.ToString()) == false)
                {
                    lock (m_lock)
                    {
                        //如果任务中包含了该任务就直接返回
                        if (mDicCmd.ContainsKey(aKey.ToString()))
                        {
                            // A second call with the same key gets the first command, and its own
                            // aTaskName, aWorkFun, aTaskType and aIsAutoClose are discarded.
                            return mDicCmd[aKey.ToString()];
                        }
                        aCmd = new TaskCommand(aKey, aTaskName, aWorkFun, aTaskType, aIsAutoClose);
                        // Subscribed before the command is published in the map, so its completion
                        // removes the entry.
                        aCmd.CompleteEvent += TaskCommand_CompleteEvent;
                        mDicCmd[aKey.ToString()] = aCmd;
                        return aCmd;
                    }
                }
                else
                {
                    // A key whose string is empty is logged with the current stack trace and
                    // yields null.
                    MyLog.Log.Print.Error("如果任务中的Key不存在" + new StackTrace().ToString());
                }
                return null;
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 创建任务(不属于某个账户)
        /// </summary>
        /// <param name="aTaskName"></param>
        /// <param name="aWorkFun"></param>
        /// <param name="aTaskType"></param>
        /// <param name="aIsAutoClose"></param>
        /// <returns></returns>
        public static TaskCommand CreateCommand(string aTaskName, TaskCommand.WorkEventHandler aWorkFun, ETaskType aTaskType = ETaskType.SamePlanCanAutoStart, bool? aIsAutoClose = true)
        {
            try
            {


                lock (m_lock)
                {

                    // Not stored in mDicCmd, so GetCommand and RemoveCommand cannot reach it, and
                    // repeated calls create separate commands.
                    TaskCommand aCmd = new TaskCommand(aTaskName, aWorkFun, aTaskType, aIsAutoClose);
                    aCmd.CompleteEvent += TaskCommand_CompleteEvent;

                    return aCmd;
                }

            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
                return null;
            }
        }
        public static TaskCommand GetCommand(DBKey aKey)
        {
            try
            {
                TaskCommand aCmd = null;
                if (aKey != null && string.IsNullOrEmpty(aKey.ToString()) == false)
                {
                    lock (m_lock)
                    {
                        if (mDicCmd.ContainsKey(aKey.ToString()))
                        {
                            aCmd = mDicCmd[aKey.ToString()];
                        }
                    }
                }

                return aCmd;
            }
            catch (Exception ex)
            {

                MyLog.Log.Print.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Leaves the entry in place and only cancels an unfinished command. The entry goes when
        /// the command's CompleteEvent fires.
        /// </summary>
        public static void RemoveCommand(DBKey aKey)
        {
            try
            {
                TaskCommand aCmd = null;
                if (aKey != null && string.IsNullOrEmpty(aKey.ToString()) == false)
                {
                    lock (m_lock)
                    {
                        if (mDicCmd.ContainsKey(aKey.ToString()))
                        {
                            aCmd = mDicCmd[aKey.ToString()];
                            if (aCmd.IsComplate == false)
                            {
                                aCmd.Cancel();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                MyLog.Log.Print.Error(ex);
            }

        }

        /// <summary>
        /// Removes the finished command's key. The entry is dropped by key alone, whatever command
        /// is stored under it.
        /// </summary>
        private static void TaskCommand_CompleteEvent(TaskCommand aCmd, bool? aRetStatus, string aTips, object aOutObj)
        {
            try
            {
                if (aCmd != null && aCmd.Key != null && string.IsNullOrEmpty(aCmd.Key.ToString()) == false)
                {
                    lock (m_lock)
                    {
                        if (mDicCmd.ContainsKey(aCmd.Key.ToString()))
                        {
                            TaskCommand model;
                            mDicCmd.TryRemove(aCmd.Key.ToString(), out model);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error(ex);
            }

        }

    }
}
