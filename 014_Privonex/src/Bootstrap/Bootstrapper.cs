/*
 * Runs startup work in two batches of WorkItem entries, both built once in the static constructor.
 * The immediate batch initializes the SDK with the product type and the app version. The deferred
 * batch holds three DataManager loads. RunItems goes through a batch in list order, queuing
 * background items to the thread pool and running the rest on the caller's thread, and it logs
 * each failure so that later items still run. The app version is read once and then cached under a
 * lock.
 */
using Jobs;
using StringTable;
using Privonex.Compete.Client.Config;
using Privonex.Compete.Client.Manager;
using Privonex.MainSDK.V2;
using Privonex.MQSDK;
using Pro.Common;
using Logging;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Threading;

namespace Bootstrap
{
    internal class Bootstrapper
    {
        static List<WorkItem> immediateItems;
        static List<WorkItem> deferredItems;
        /// <summary>
        /// Lock object for the lazy appVersion read. It is assigned in the static constructor, so
        /// it exists before any GetAppVersion call.
        /// </summary>
        static object syncRoot;

        static Version appVersion;

        static Bootstrapper()
        {
            syncRoot = Pro.Common.MyTools.NewGuid();

            immediateItems = new List<WorkItem>();

            // A failure in SDK initialization is only logged, so startup carries on.
            immediateItems.Add(new WorkItem() { Action = () =>
            {
                try
                {
                    var sdkV = GetAppVersion();
                    SdkInitialize.Initialize(ProductConfig.ExecProductType, sdkV.ToString());

                }
                catch (Exception ex)
                {
                    LogContext.GetDefaultParent().Print.Error(Strings.GetString(13968), ex);
                }
            }, RunInBackground = false });

            deferredItems = new List<WorkItem>();

            // The first and third deferred items are queued to the thread pool and return at once,
            // so they may still be running while ExecutionQueue runs synchronously on the caller's
            // thread.
            deferredItems.Add(new WorkItem() { Action = Privonex.Compete.Client.Manager.DataManager.GetGroupTreeList, RunInBackground = true });

            deferredItems.Add(new WorkItem() { Action = Privonex.Compete.Client.Manager.DataManager.ExecutionQueue, RunInBackground = false });

            deferredItems.Add(new WorkItem() { Action = Privonex.Compete.Client.Manager.DataManager.InitRefreshAnalysisStatus, RunInBackground = true });

        }

        static void RunItems(List<WorkItem> apis)
        {
            try
            {
                if (apis != null)
                {
                    foreach (var item in apis)
                    {
                        // The catch inside the pool callback is needed because the outer try
                        // cannot see exceptions thrown later on a pool thread, and an unhandled
                        // exception there ends the process.
                        if (item.RunInBackground) { System.Threading.ThreadPool.QueueUserWorkItem((object o) =>
                        {
                            try
                            {
                                item.Action();
                            }
                            catch (Exception ex)
                            {

                                LogContext.GetDefaultParent().Print.Error(Strings.GetString(13994), ex);
                            }
                        }); }
                        else { try { item.Action(); } catch (Exception ex) { LogContext.GetDefaultParent().Print.Error(Strings.GetString(13994), ex); } }

                    }
                }

            }
            catch (Exception ex) { LogContext.GetDefaultParent().Print.Error(Strings.GetString(13994), ex); }
        }

        public static void RunImmediateItems()
        {
            try
            {
                RunItems(immediateItems);

            }
            catch (Exception ex) { LogContext.GetDefaultParent().Print.Error(Strings.GetString(14010), ex); }
        }
        public static void RunDeferredItems()
        {
            try
            {
                RunItems(deferredItems);

            }
            catch (Exception ex) { LogContext.GetDefaultParent().Print.Error(Strings.GetString(14030), ex); }
        }
        public static Version GetAppVersion()
        {

            lock (syncRoot)
            {
                // Only the first call reads the executing assembly's version; later calls return
                // the cached value.
                if (appVersion == null)
                {
                    appVersion = Assembly.GetExecutingAssembly().GetName().Version;
                }

                return appVersion;
            }
        }
    }
}
