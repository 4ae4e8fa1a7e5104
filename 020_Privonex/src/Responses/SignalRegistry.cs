/*
 * Lets one thread block until another thread hands it a string payload, keyed by a process id and
 * a pipe Guid. WaitForSignal and Signal each create the slot on demand under a shared lock, so
 * either one may run first. After waking, the waiter calls TakePayload to remove the slot and read
 * the stored payload. A timed-out wait drops its slot. SignalAll wakes every waiter of one process
 * with a null payload. Errors are logged and returned as false, null or an empty string rather
 * than thrown.
 */
using IpcMessageManagerMap = System.Collections.Concurrent.ConcurrentDictionary<int, System.Collections.Concurrent.ConcurrentDictionary<string, WaitSignals.WaitSlot>>;

using MessageManagerMap = System.Collections.Concurrent.ConcurrentDictionary<string, WaitSignals.WaitSlot>;
using System.Collections.Concurrent;
using System.Threading;
using NL = Logging;
using WaitSignals;
using System.Linq;
using System;

namespace Responses
{
    class SignalRegistry
    {

        /// <summary>
        /// Maps a process id to a pipe Guid to a slot; the maps are concurrent, but the
        /// check-then-create steps still take syncRoot so two threads cannot each create a
        /// different slot for the same key.
        /// </summary>
        private IpcMessageManagerMap slots;
        private object syncRoot;

        /// <summary>
        /// timeOut is in milliseconds and defaults to 120000; it returns true when signaled and
        /// false on timeout or error.
        /// </summary>
        public bool WaitForSignal(int processId, string pipeGuid, int timeOut = 120000)
        {
            try
            {
                ManualResetEventSlim waitEvent = null;
                // Whichever of this method and Signal runs first creates the slot, so both see the
                // same event; an event that is already set makes Wait return at once.
                lock (syncRoot)
                {
                    if (!slots.ContainsKey(processId))
                    {
                        slots[processId] = new MessageManagerMap();
                    }
                    if (!slots[processId].ContainsKey(pipeGuid))
                    {
                        slots[processId][pipeGuid] = new WaitSignals.WaitSlot();
                    }
                    waitEvent = slots[processId][pipeGuid].GetEvent();
                }
                var signaled = false;
                // Zero means wait with no limit, not a poll.
                if (timeOut == 0)
                {
                    waitEvent.Wait();
                    signaled = true;
                }
                else
                {
                    signaled = waitEvent.Wait(timeOut);
                }
                // The event is disposed once the wait ends, whether or not it was signaled.
                waitEvent.Dispose();
                // On timeout the slot is dropped; on success it stays in the map until TakePayload
                // removes it.
                if (!signaled)
                {
                    NL.LoggerProvider.GetLogger().GetLog().Error("PipeManager.CreateWaitMes Request Timeout");
                    lock (syncRoot)
                    {
                        MessageManagerMap messages;
                        slots.TryGetValue(processId, out messages);
                        if (messages != null)
                        {
                            WaitSlot message;
                            messages.TryRemove(pipeGuid, out message);
                        }
                    }
                }
                return signaled;
            }
            catch (Exception ex)
            {
                NL.LoggerProvider.GetLogger().GetLog().Error("PipeManager.CreateWaitMes error", ex);
                return false;
            }
        }


        /// <summary>
        /// Stores the payload before setting the event, both under the lock, so a woken waiter that
        /// calls TakePayload reads this payload.
        /// </summary>
        public void Signal(int processId, string pipeGuid, string payload)
        {
            try
            {
                lock (syncRoot)
                {
                    if (!slots.ContainsKey(processId))
                    {
                        slots[processId] = new MessageManagerMap();
                    }
                    if (!slots[processId].ContainsKey(pipeGuid))
                    {
                        slots[processId][pipeGuid] = new WaitSignals.WaitSlot();
                    }
                    slots[processId][pipeGuid].SetPayload(payload);
                    slots[processId][pipeGuid].GetEvent().Set();
                }
            }
            catch (Exception ex)
            {
                NL.LoggerProvider.GetLogger().GetLog().Error("PipeManager.SetResponse error", ex);
            }
        }

        /// <summary>
        /// Sets a null payload and the event on every slot of the process but leaves the slots in
        /// the map; an unknown process does nothing.
        /// </summary>
        public void SignalAll(int processId)
        {
            try
            {
                MessageManagerMap messages = null;
                lock (syncRoot)
                {
                    slots.TryGetValue(processId, out messages);
                }
                if (messages != null && messages.Count > 0)
                {
                    // Copies the keys to a list so the loop works on a fixed set while other
                    // threads add or remove entries.
                    var keys = messages.Keys.ToList();
                    foreach (var key in keys)
                    {
                        WaitSlot message;
                        if (messages.TryGetValue(key, out message)
                            && message != null)
                        {
                            message.SetPayload(null);
                            message.GetEvent().Set();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                NL.LoggerProvider.GetLogger().GetLog().Error("PipeManager.SetResponse error", ex);
            }
        }

        /// <summary>
        /// Removes the slot and returns the string Signal stored: null after SignalAll or when no
        /// slot exists, and empty when the slot was never signaled or an error occurs.
        /// </summary>
        public string TakePayload(int processId, string pipeGuid)
        {
            try
            {
                WaitSlot message = null;
                lock (syncRoot)
                {
                    MessageManagerMap messages;
                    slots.TryGetValue(processId, out messages);
                    if (messages == null)
                    {
                        return null;
                    }
                    messages.TryRemove(pipeGuid, out message);
                    if (message == null)
                    {
                        return null;
                    }
                }
                // The payload can be read outside the lock because the slot is no longer in the
                // map.
                return message.GetPayload();
            }

            catch (Exception ex)
            {
                NL.LoggerProvider.GetLogger().GetLog().Error("PipeManager.GetResponse error", ex);
                return string.Empty;
            }
        }
        public SignalRegistry()
        {
            slots = new IpcMessageManagerMap();
            syncRoot = new object();
        }
    }
}
