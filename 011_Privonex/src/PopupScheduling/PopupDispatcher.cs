/*
 * Queues show and hide requests for a popup, runs them in order on one background worker thread,
 * and applies them on the UI dispatcher. QueueShow and QueueHide turn an IPC request into a
 * timestamped PopupRequest and add it to a shared blocking queue. The worker thread, started by
 * the static constructor, takes each request, discards any that is older than the last one it
 * handled, and then calls ShowPopup or HidePopup. Those methods run ShellGuard.Check and then move
 * the popup and main-window changes onto the dispatcher at Send priority.
 */
using PopupModels;
using Win32Interop;
using MainWindowHelpers;
using ShellSupport;
using WindowDispatch;
using Logging;
using Privonex.ClientShell.Manager;
using Privonex.IPC.SDK.Models;
using Privonex.IPC.SDK;
using System.Windows;
using System.Windows.Interop;
using StateTracking;
using System.Windows.Threading;
using Privonex.IPC.Core.Models;
using System;
using System.Threading;
using System.Collections.Concurrent;
using System.Windows.Controls;
using System.Reflection.Emit;

namespace PopupScheduling {
        class PopupDispatcher {
            /// <summary>
            /// Unbounded producer-consumer queue: callers on any thread add to it, and only the
            /// worker thread takes from it.
            /// </summary>
            static BlockingCollection<PopupRequest> requestQueue = new BlockingCollection<PopupRequest>();
            /// <summary>
            /// Timestamp of the newest request handled so far. Only the worker thread reads and
            /// writes it, so it needs no lock.
            /// </summary>
            static System.DateTime lastTimestamp = System.DateTime.MinValue;

            static PopupDispatcher() {
                try {
                    // The thread is a background thread so its endless loop does not keep the
                    // process alive at shutdown. It is created once because a static constructor
                    // runs once per type.
                    var worker = new Thread(ProcessQueue) { IsBackground = true };
                    worker.Start();
                } catch (Exception ex) {
                    LogManager.GetInstance().GetLogger().Error(MessageTable.GetString(498), ex);
                }
            }

            static void ShowPopup() {
                try {
                    ShellGuard.Check();

                    DispatcherInvoker.Invoke(null, new Action(
                    () => {
                        PopupWindowManager.Show();

                        if (MainWindowState.GetMainWindowHandle() != IntPtr.Zero) {
                            // 5 is SW_SHOW, so the main window becomes visible along with the
                            // popup.
                            NativeWindowMethods.ShowWindow(MainWindowState.GetMainWindowHandle(), 5);
                        }

                        Application.Current.MainWindow.InvalidateVisual();
                    }), DispatcherPriority.Send, MessageTable.GetString(530), 3000);


                } catch (Exception ex) {
                    LogManager.GetInstance().GetLogger().Error(MessageTable.GetString(576), ex);
                }
            }


            static void HidePopup() {
                try {
                    ShellGuard.Check();
                    DispatcherInvoker.Invoke(null, new Action(
                    () => {
                        PopupWindowManager.Hide();
                        PopupWindowManager.PopupClose();

                        if (MainWindowState.GetMainWindowHandle() != IntPtr.Zero) {
                            // 0 is SW_HIDE, so the main window is hidden along with the popup.
                            NativeWindowMethods.ShowWindow(MainWindowState.GetMainWindowHandle(), 0);
                        }

                        Application.Current.MainWindow.InvalidateVisual();

                        StateTracker.Stop();

                    }), DispatcherPriority.Send, MessageTable.GetString(592), 3000);


                } catch (Exception ex) {
                    LogManager.GetInstance().GetLogger().Error(MessageTable.GetString(638), ex);
                }
            }


            private static void ProcessQueue() {
                while (true) {
                    try {

                        var request = requestQueue.Take();  // ブロック

                        System.DateTime previousTimestamp = lastTimestamp;

                        // Older requests are dropped and equal ones pass: after a request stamped
                        // 10 is handled, one stamped 5 is skipped, but another stamped 10 still
                        // runs.
                        if (System.DateTime.Compare(request.Timestamp, previousTimestamp) < 0) {
                            continue;
                        }

                        lastTimestamp = request.Timestamp;

                        if (request.IsShow) {

                            ShowPopup();

                        } else {

                            HidePopup();

                        }

                    } catch (Exception ex) {
                        // The catch sits inside the loop, so one failed request does not end the
                        // worker thread.
                        LogManager.GetInstance().GetLogger().Error(MessageTable.GetString(654), ex);
                    }
                }
            }


            internal static void QueueShow(IpcSdkRequest request) {
                try {

                    // Only the timestamp is taken from the IPC request; ProcessQueue uses it to
                    // decide ordering.
                    requestQueue.Add(new PopupRequest() { IsShow = true, Timestamp = request.Timestamp });

                } catch (Exception ex) {
                    LogManager.GetInstance().GetLogger().Error(MessageTable.GetString(576), ex);
                }
            }

            internal static void QueueHide(IpcSdkRequest request) {
                try {

                    requestQueue.Add(new PopupRequest() { IsShow = false, Timestamp = request.Timestamp });

                } catch (Exception ex) {
                    LogManager.GetInstance().GetLogger().Error(MessageTable.GetString(638), ex);
                }
            }
        }
}
