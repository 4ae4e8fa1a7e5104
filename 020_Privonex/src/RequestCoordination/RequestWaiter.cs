/*
 * Lets one thread block until another thread delivers a string result for a request identified by
 * an integer id and a string key. Each id maps to an inner dictionary of ResultSlot objects keyed
 * by string, and WaitForResult creates the slot before waiting on its event. SetResult stores the
 * value and signals that event, and GetResult then reads the value and removes the slot.
 * ReleaseAllWaiters wakes every slot under one id with a null result.
 */
#region

using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.CompilerServices;

#endregion






namespace RequestCoordination
{
    internal class RequestWaiter
    {
		private ConcurrentDictionary<int, ConcurrentDictionary<string, ResultSlot>> _manualResetEvents;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool WaitForResult(int id, string key, int millisecondsTimeout = 2 * 60 * 1000)
		{
			try
			{
				if (!_manualResetEvents.ContainsKey(id))
				{
					_manualResetEvents.GetOrAdd(id, _ => new ConcurrentDictionary<string, ResultSlot>());
				}

				if (!_manualResetEvents[id].ContainsKey(key))
				{
					_manualResetEvents[id][key] = new ResultSlot();
				}
				bool result = false;
				// A timeout of zero means wait with no limit, not return at once.
				if (millisecondsTimeout == 0)
				{
					result = _manualResetEvents[id][key].GetEvent().WaitOne();
				}
				else
				{
					result = _manualResetEvents[id][key].GetEvent().WaitOne(millisecondsTimeout);
				}
				if (!result)
				{
					Diagnostics.GetLogger().Print.Error("WaitOne OVER TIME ");
					ResultSlot val;
					// On timeout the slot is removed, so a later SetResult for this key is ignored
					// and GetResult returns null.
					_manualResetEvents[id].TryRemove(key, out val);
				}
				return result;
			}
			catch (Exception ex)
			{
				Diagnostics.GetLogger().Print.Error("WaitOne Error ", ex);
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetResult(int id, string key, string value)
		{
			try
			{
				// Only slots that already exist receive a value, so a result sent before any wait
				// is dropped.
				if (_manualResetEvents.ContainsKey(id) && _manualResetEvents[id].ContainsKey(key))
				{
					_manualResetEvents[id][key].SetResult(value);
					_manualResetEvents[id][key].GetEvent().Set();
				}
			}
			catch (Exception ex)
			{
				Diagnostics.GetLogger().Print.Error("OnWaitReceive Error ", ex);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
        internal void ReleaseAllWaiters(int id)
        {
            try
            {
                ConcurrentDictionary<string, ResultSlot> keyValuePairs;
                if (_manualResetEvents.TryGetValue(id, out keyValuePairs) && keyValuePairs != null && keyValuePairs.Count > 0)
                {
                    // ToList takes a snapshot of the keys, so slots added or removed during the
                    // loop do not disturb it.
                    foreach (string key in keyValuePairs.Keys.ToList())
                    {
                        ResultSlot manualResetEvent;
                        if (keyValuePairs.TryGetValue(key, out manualResetEvent) && manualResetEvent != null)
                        {
                            // Waiters woken here read null from GetResult, the same value they get
                            // for a missing slot.
                            manualResetEvent.SetResult(null);
                            manualResetEvent.GetEvent().Set();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Diagnostics.GetLogger().Print.Error("SetAllNotBlockStatus Error ", ex);
            }
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal string GetResult(int id, string key)
		{
			try
			{
				if (!_manualResetEvents.ContainsKey(id))
				{
					return null;
				}
				ResultSlot manualResetEvent;
				_manualResetEvents[id].TryGetValue(key, out manualResetEvent);
				if (manualResetEvent == null)
				{
					return null;
				}
				string result = manualResetEvent.GetResult();
				ResultSlot val;
				// Reading consumes the slot, so a second GetResult for the same key returns null.
				_manualResetEvents[id].TryRemove(key, out val);
				return result;
			}
			catch (Exception ex)
			{
				Diagnostics.GetLogger().Print.Error("GetResult Error ", ex);
				// On an exception this returns an empty string rather than the null used for a
				// missing slot.
				return string.Empty;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
        public RequestWaiter()
        {
            _manualResetEvents = new ConcurrentDictionary<int, ConcurrentDictionary<string, ResultSlot>>();
        }
    }
}
