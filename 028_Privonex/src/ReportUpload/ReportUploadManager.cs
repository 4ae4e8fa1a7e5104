/*
 * Queues report upload tasks and sends them to a platform-specific `AccNetApi` report call on one
 * `ThreadQueueHelper` worker. The static constructor builds that queue with `ProcessUploadTask` as
 * its handler and subscribes to `RuntimeManager.ExitEvent`. `QueueReportUpload` only enqueues and
 * returns. On exit, a null task is queued, and the handler treats it as a no-op.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using Jw.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.BLL.NetApi;
using Privonex.Platform.Client.Bll.Tasks;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain;
using Privonex.Platform.Domain.Common;
namespace ReportUpload
{
	internal class ReportUploadManager
	{
		/// <summary>
		/// Packs the arguments into an `MUploadReportTask` and enqueues it. The upload itself
		/// happens later on the queue's worker, and any failure there is only logged.
		/// </summary>
		public static void QueueReportUpload(EPlatform platform, ResAccList account, DateTime startDate, DateTime endDate, EReportDeviceType reportDevice, List<Privonex.Platform.Domain.Models.Report.MReportData> reportData)
		{
			try
			{
				Privonex.Platform.Client.Bll.Tasks.MUploadReportTask muploadReportTask = new Privonex.Platform.Client.Bll.Tasks.MUploadReportTask();
				muploadReportTask.Platform = platform;
				muploadReportTask.Acc = account;
				muploadReportTask.StartDate = startDate;
				muploadReportTask.EndDate = endDate;
				muploadReportTask.ReportDevice = reportDevice;
				muploadReportTask.Platform = platform;
				muploadReportTask.ReportData = reportData;
				ReportUploadManager.GetUploadQueue().AddTask(muploadReportTask);
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(145614), ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ReportUploadManager()
		{
			// The lock object is a fresh value from `MyGuid.NewGuid()` and is private to this
			// class.
			ReportUploadManager.syncRoot = MyGuid.NewGuid();
			lock (ReportUploadManager.syncRoot)
			{
				// The queue is created only while the field is still null, so the handler and exit
				// subscription are set up once.
				if (ReportUploadManager.GetUploadQueue() == null)
				{
					// The handler is `ProcessUploadTask`, and 1 is passed as the helper's second
					// argument.
					ReportUploadManager.SetUploadQueue(new ThreadQueueHelper<MUploadReportTask>(new Action<MUploadReportTask>(ReportUploadManager.ProcessUploadTask), 1));
					RuntimeManager.ExitEvent += new Action(ReportUploadManager.OnRuntimeExit);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnRuntimeExit()
		{
			try
			{
				// Enqueues a null task at runtime exit. `ProcessUploadTask` skips null, so this
				// does no upload.
				ReportUploadManager.GetUploadQueue().AddTask(null);
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(58984), ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ProcessUploadTask(MUploadReportTask task)
		{
			try
			{
				bool flag = task == null;
				if (!flag)
				{
					// Selects the `AccNetApi` report method by platform. A platform with no case
					// makes no call.
					EPlatform platform = task.Platform;
					EPlatform eplatform = platform;
					EPlatform eplatform2 = eplatform;
					switch (eplatform2)
					{
					case EPlatform.Baidu:
					{
						string text;
						// The `out` text from each report call is discarded, so upload errors it
						// carries go unreported.
						AccNetApi.ReportAccountBaidu(task.Acc, task.StartDate, task.EndDate, task.ReportDevice, task.ReportData, out text);
						break;
					}

					case EPlatform.Velsalix:
					{
						string text2;
						AccNetApi.ReportAccountVelsalix(task.Acc, task.StartDate, task.EndDate, task.ReportDevice, task.ReportData, out text2);
						break;
					}

					case EPlatform.Sogou:
					{
						string text3;
						AccNetApi.ReportAccountSogou(task.Acc, task.StartDate, task.EndDate, task.ReportDevice, task.ReportData, out text3);
						break;
					}

					case EPlatform.QH360:
					{
						string text4;
						AccNetApi.ReportAccountDianjing(task.Acc, task.StartDate, task.EndDate, task.ReportDevice, task.ReportData, out text4);
						break;
					}
					}
					// Waits one second after every non-null task, including platforms with no
					// matching case, which spaces out consecutive uploads.
					Thread.Sleep(1000);
				}
			}
			catch (Exception ex)
			{
				Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ErrorResources.StringTable.TH7gRpgx613(145592), ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Privonex.Platform.Domain.Common.ThreadQueueHelper<MUploadReportTask> GetUploadQueue()
		{
			return ReportUploadManager.uploadQueue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetUploadQueue(ThreadQueueHelper<MUploadReportTask> queue)
		{
			ReportUploadManager.uploadQueue = queue;
		}

		private static object syncRoot;

		/// <summary>
		/// Set once by the static constructor through `SetUploadQueue` and read through
		/// `GetUploadQueue`.
		/// </summary>
		private static ThreadQueueHelper<MUploadReportTask> uploadQueue;
	}
}
