/*
 * Sends analytics events to the static SDK and, when a marker file sits next to the executable,
 * also shows a message box describing each Click or Show event built here. Init has to run first:
 * it stores the product code as SDK.Level1 and the version, then opens the SDK, and ShowMessage
 * later reads Level1 back into its text. The private Click and Show helpers build an MEvent, pass
 * it through ShowDebugMessage and then track it. TrackEvent and TrackModuleEvent track without
 * that debug path. TrackClick and TrackShow fill Level2/Level3, while the V2 helpers fill
 * Level2_V2/Level3_V2, and ShowMessage tells the two apart by whether Level2 is zero.
 */
using Privonex.Tracking;
using Privonex.Tracking.model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using StringResources;
using Logging;

namespace AnalyticsTracking
{
	internal class Tracker
	{
		/// <summary>
		/// Tri-state cache of the marker-file check. It is null until ShowDebugMessage first runs
		/// and fixed after that, so creating or deleting the file later has no effect until the
		/// process restarts.
		/// </summary>
		private static bool? debugMessagesEnabled = null;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Init(EProductCode productCode, string version)
		{
			SDK.Level1 = (int)productCode;
			SDK.Version = version;
			SDK.SoftOpen();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Logon(long userId, string userName)
		{
			SDK.Logon(userId, userName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void TrackEvent(MEvent trackedEvent)
		{
			SDK.EventTrack(trackedEvent);
		}

		/// <summary>
		/// Builds the event with the caller's event name and module codes, and does not show the
		/// debug message box.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void TrackModuleEvent(EModuleCode moduleCode, long subCode, EventName eventName, string eventTag, EDepth depth, string data = "")
		{
			SDK.EventTrack(new MEvent
			{
				EventType = eventName,
				EventTag = eventTag,
				Depth = depth,
				Level2 = (int)moduleCode,
				Level3 = subCode,
				Data = data
			});
		}

		/// <summary>
		/// Click event keyed by the older module codes. Depth defaults to Basic here, while
		/// TrackShow defaults to Info.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void TrackClick(EModuleCode moduleCode, long subCode, string eventTag, EDepth depth = EDepth.Basic, string data = "")
		{
			MEvent mEvent = new MEvent
			{
				EventType = EventName.Click,
				EventTag = eventTag,
				Depth = depth,
				Level2 = (int)moduleCode,
				Level3 = subCode,
				Data = data
			};
			Tracker.ShowDebugMessage(mEvent);
			SDK.EventTrack(mEvent);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void TrackShow(EModuleCode moduleCode, long subCode, string eventTag, EDepth depth = EDepth.Info, string data = "")
		{
			MEvent mEvent = new MEvent
			{
				EventType = EventName.Show,
				EventTag = eventTag,
				Depth = depth,
				Level2 = (int)moduleCode,
				Level3 = subCode,
				Data = data
			};
			Tracker.ShowDebugMessage(mEvent);
			SDK.EventTrack(mEvent);
		}

		/// <summary>
		/// Resolves the cached flag on the first call. The message is shown only when the event is
		/// non-null, the flag is true and a WPF Application exists; ShowMessage is then run through
		/// the UI dispatcher with Invoke, so the caller blocks until the modal box closes. Any
		/// exception, from the file check or the dialog, is logged and swallowed so tracking still
		/// happens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ShowDebugMessage(MEvent trackedEvent)
		{
			try
			{
				bool flag = Tracker.debugMessagesEnabled == null;
				if (flag)
				{
					string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(2334));
					bool flag2 = File.Exists(path);
					if (flag2)
					{
						Tracker.debugMessagesEnabled = new bool?(true);
					}
					else
					{
						Tracker.debugMessagesEnabled = new bool?(false);
					}
				}
				bool flag3 = trackedEvent != null;
				if (flag3)
				{
					bool? enabled = Tracker.debugMessagesEnabled;
					bool flag4 = true;
					// True only when the nullable holds a value and that value is true.
					bool flag5 = (enabled.GetValueOrDefault() == flag4) & (enabled != null);
					if (flag5)
					{
						bool flag6 = Application.Current != null;
						if (flag6)
						{
							Application.Current.Dispatcher.Invoke(new Action(() => Tracker.ShowMessage(trackedEvent)), new object[0]);
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogHelper.Instance.Print.Error(StringTable.Get(2372), ex);
			}
		}

		/// <summary>
		/// Same as TrackClick but writes the V2 level fields and leaves Level2 unset, which
		/// ShowMessage checks to choose the V2 formatting.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void TrackClickV2(EModuleCodeV2 moduleCode, long subCode, string eventTag = "", string data = "", EDepth depth = EDepth.Basic)
		{
			MEvent mEvent = new MEvent
			{
				EventType = EventName.Click,
				EventTag = eventTag,
				Depth = depth,
				Level2_V2 = (int)moduleCode,
				Level3_V2 = subCode,
				Data = data
			};
			Tracker.ShowDebugMessage(mEvent);
			SDK.EventTrack(mEvent);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void TrackShowV2(EModuleCodeV2 moduleCode, long subCode, string eventTag = "", string data = "", EDepth depth = EDepth.Basic)
		{
			MEvent mEvent = new MEvent
			{
				EventType = EventName.Show,
				EventTag = eventTag,
				Depth = depth,
				Level2_V2 = (int)moduleCode,
				Level3_V2 = subCode,
				Data = data
			};
			Tracker.ShowDebugMessage(mEvent);
			SDK.EventTrack(mEvent);
		}

		/// <summary>
		/// Formats one table string with SDK.Level1 and two level values: the V1 fields when Level2
		/// is non-zero, otherwise the V2 fields. The tag and the data are then appended through the
		/// same suffix format, each only when non-empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ShowMessage(MEvent trackedEvent)
		{
			string text = "";
			bool flag = trackedEvent.Level2 != 0;
			if (flag)
			{
				text = string.Format(StringTable.Get(2394), new object[]
				{
					SDK.Level1,
					trackedEvent.Level2.ToString(StringTable.Get(2208)),
					trackedEvent.Level3.ToString(StringTable.Get(2218))
				});
				bool flag2 = !string.IsNullOrEmpty(trackedEvent.EventTag);
				if (flag2)
				{
					text += string.Format(StringTable.Get(2416), trackedEvent.EventTag);
				}
				bool flag3 = !string.IsNullOrEmpty(trackedEvent.Data);
				if (flag3)
				{
					text += string.Format(StringTable.Get(2416), trackedEvent.Data);
				}
			}
			else
			{
				// Level2_V2 uses its own numeric format string, unlike Level2 above.
				text = string.Format(StringTable.Get(2394), new object[]
				{
					SDK.Level1,
					trackedEvent.Level2_V2.ToString(StringTable.Get(2240)),
					trackedEvent.Level3_V2.ToString(StringTable.Get(2218))
				});
				bool flag4 = !string.IsNullOrEmpty(trackedEvent.EventTag);
				if (flag4)
				{
					text += string.Format(StringTable.Get(2416), trackedEvent.EventTag);
				}
				bool flag5 = !string.IsNullOrEmpty(trackedEvent.Data);
				if (flag5)
				{
					text += string.Format(StringTable.Get(2416), trackedEvent.Data);
				}
			}
			MessageBox.Show(text);
		}
	}
}
