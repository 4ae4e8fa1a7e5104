/*
 * Initialize copies the product id into shared static settings, starts one fifteen-minute
 * heartbeat timer and queues a background report. The report gathers hardware and OS details and
 * sends them through MyTrack.Soft. Each heartbeat calls MyTrack.Pulse, passes the reply to
 * PulseCallback and then re-arms the one-shot timer, so heartbeats never overlap.
 */
using Privonex.MainSDK.V2;
using log4net;
using System;
using System.Diagnostics;
using System.Threading;
using Jw.Common;

namespace Privonex.MainSDK.V2
{
	public class SdkInitialize
	{
		/// <summary>
		/// Created only on the first Initialize, so later calls update the product but keep the
		/// existing heartbeat schedule.
		/// </summary>
		static Timer tmr;

		/// <summary>
		/// 心跳回调: receives each heartbeat's reply (the apps restart on a given head.s).
		/// </summary>
		public static Action<Result> PulseCallback { get; set; }
		/// <summary>
		/// SDK初始化
		/// </summary>
		public static bool Initialize(EProduct Proid, string Version)
		{
			try
			{
				Common.ApiConfigSet.SdkProid = Proid;
				TrackManager.aProduct = Proid;
				TrackBiddingManager.Product = Proid;
				TrackCompeteManager.Product = Proid;
				if (tmr == null)
				{
					// Due in 1000*60*15 = 900000 ms with an infinite period, so it fires once
					// until re-armed.
					tmr = new Timer(TimerCallback, null, 1000 * 60 * 15, Timeout.Infinite);//15分钟心跳
				}

				// Runs on a pool thread, so Initialize returns true before the report is sent, and
				// report failures are only logged.
				ThreadPool.QueueUserWorkItem(SetTrack, new TrackState
				{
					Proid = Proid,
					Version = Version,
				});
				return true;
			}
			catch (Exception ex)
			{
				Logging.AppLog.Logger.Error("SDK初始化", ex);
				return false;
			}
		}

		/// <summary>
		/// 设置初始化
		/// </summary>
		private static void SetTrack(object a)
		{
			Stopwatch Watch = new Stopwatch();
			try
			{
				Watch.Start();
				TrackState d_data = (TrackState)a;

				MyModels.Track.Software t_data = new MyModels.Track.Software();
				t_data.proid = ((int)d_data.Proid).ToString();
				t_data.computer.c = MainUtil.GetCpuID();
				t_data.computer.cc = Environment.ProcessorCount;
				t_data.computer.m = MainUtil.GetMachineID();
				t_data.computer.mac = MainUtil.GetMacAddress();
				t_data.computer.rh = Convert.ToInt32(System.Windows.SystemParameters.PrimaryScreenHeight);
				t_data.computer.rw = Convert.ToInt32(System.Windows.SystemParameters.PrimaryScreenWidth);

				t_data.osystem.f = MainUtil.GetCaption();
				t_data.osystem.bit = MainUtil.GetOSArchitecture();
				t_data.osystem.p = Environment.OSVersion.Platform;
				t_data.osystem.sn = System.Environment.MachineName;
				t_data.osystem.sp = Environment.OSVersion.ServicePack;
				t_data.osystem.v = Environment.OSVersion.Version.ToString();
				t_data.osystem.vf = Environment.OSVersion.VersionString;

				t_data.sv = d_data.Version;

				MyTrack.Soft(t_data);
				Watch.Stop();
			}
			catch (Exception ex)
			{
				Logging.AppLog.Logger.Error("心跳初始化", ex);
			}
		}

		/// <summary>
		/// 心跳
		/// </summary>
		private static void TimerCallback(object a)
		{
			try
			{
				Result result = MyTrack.Pulse();
				PulseCallback?.Invoke(result);
			}
			catch (Exception ex)
			{
				Logging.AppLog.Logger.Error("SDK心跳", ex);
			}
			finally
			{
				// Re-armed in finally so a failed pulse or a throwing callback still schedules the
				// next one.
				RestartHeartbeat();
			}
		}

		internal static void RestartHeartbeat()
		{
			// Uses the same 900000 ms one-shot delay as the first arm and does nothing before
			// Initialize creates the timer.
			if (tmr != null)
				tmr.Change(900000, -1);
		}

		private class TrackState
		{
			public EProduct Proid { get; set; }
			public string Version { get; set; }
		}
	}
}
