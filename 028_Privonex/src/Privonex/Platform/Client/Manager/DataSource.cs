/*
 * Three generic holders fetch data through a caller-supplied function and publish it for the UI: a
 * single list, one list copied into several named lists, and a single value. Each ToRefresh call
 * takes a per-instance lock and checks whether the refresh interval has passed since the last
 * fetch, or whether the call is forced. If so, it runs the function on the calling thread and
 * passes the update of the bound collection or value to InvokeHelper.InvokeOnCheck with
 * ControlManager.MainWindow. Whether or not data was fetched, DataSourceRefreshEvent is then
 * raised, either through ThreadWorkHelper.Pool or inline. Exceptions are logged and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Client.Manager.Control;

namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// Keeps one ObservableCollectionHelper&lt;T&gt; filled with the list returned by the most
    /// recent fetch.
    /// </summary>
    public class DataSourceList<T>
    {
        /// <summary>
        /// Each instance has its own lock target, so ToRefresh calls on one instance run one at a
        /// time while calls on different instances don't block each other.
        /// </summary>
        object obj = Pro.Common.MyTools.NewGuid();
        /// <summary>
        /// Time of the last fetch attempt that completed without throwing. It is null until the
        /// first ToRefresh, which makes that first call skip the interval check.
        /// </summary>
        DateTime? timeKeep;
        //从源对象方法获取数据
        Func<object, List<T>> fun;
        /// <summary>
        /// 刷新频率
        /// </summary>
        int refreshInterval;
        /// <summary>
        /// Raised at the end of every ToRefresh call that does not throw, including calls held back
        /// by the interval, so a subscriber can't tell from the event alone whether new data
        /// arrived.
        /// </summary>
        public event Action DataSourceRefreshEvent;

        /// <summary>
        /// aRefreshInterval is in milliseconds and defaults to 100. A null function is accepted;
        /// refreshes then never change the data but still stamp the time and raise the event.
        /// </summary>
        public DataSourceList(Func<object, List<T>> aRefreshFun, int aRefreshInterval = 100)
        {
            fun = aRefreshFun;
            refreshInterval = aRefreshInterval;
            timeKeep = default(DateTime?);
            // An empty collection is created at once, so bindings see a non-null DataSource before
            // the first refresh.
            DataSource = new ObservableCollectionHelper<T>();
        }

        /// <summary>
        /// aObj is passed unchanged to the fetch function, aForce bypasses the interval, and aAsyn
        /// chooses whether the event is queued or raised inline. Example with an interval of 100:
        /// last fetch at t=0, a call at t=60 or t=100 only raises the event (the test is strictly
        /// greater), a call at t=150 fetches.
        /// </summary>
        public void ToRefresh(bool aAsyn = true, object aObj = null, bool aForce = false)
        {
            try
            {
                // Holding the lock across the time check, the fetch and the timestamp keeps two
                // callers from both passing the check and fetching twice. With aAsyn false,
                // handlers run while the lock is held; C# locks are reentrant, so a handler on the
                // same thread may call ToRefresh again.
                lock (obj)
                {
                    if (timeKeep != null)
                    {
                        if (DateTime.Now.Subtract(timeKeep.Value).TotalMilliseconds > refreshInterval || aForce)
                        {
                            if (fun != null)
                            {
                                // The fetch runs on the calling thread inside the lock. If it
                                // throws, the catch below logs the error, timeKeep keeps its old
                                // value and no event is raised.
                                var _Source = fun(aObj);
                                // Only the change to the bound collection goes through
                                // InvokeOnCheck with the main window; the fetch itself has already
                                // run. DataSource has a public setter, so the lambda recreates it
                                // if it was set to null.
                                InvokeHelper.InvokeOnCheck(ControlManager.MainWindow,
                                     () =>
                                    {
                                        if (DataSource == null)
                                        {
                                            DataSource = new ObservableCollectionHelper<T>();
                                        }
                                        // A null result and an empty list are treated alike: the
                                        // collection is just cleared.
                                        if (_Source == null || _Source.Count == 0)
                                        {
                                            DataSource.Clear();
                                        }
                                        else
                                        {
                                            DataSource.Clear();
                                            // Clearing first and then adding with the Reset action
                                            // replaces the whole contents; old and new items are
                                            // never merged.
                                            DataSource.AddRange(_Source, NotifyCollectionChangedAction.Reset);
                                        }
                                    });
                            }
                            // The timestamp is taken after the fetch, so the interval counts from
                            // the end of the last fetch. It is stamped even when fun is null.
                            timeKeep = DateTime.Now;
                            // True queues the handlers through ThreadWorkHelper.Pool; false runs
                            // them on the caller's thread before ToRefresh returns.
                            if (aAsyn)
                            {
                                ThreadWorkHelper.Pool(() =>
                                {
                                    if (DataSourceRefreshEvent != null)
                                    {
                                        DataSourceRefreshEvent();
                                    }
                                });
                            }
                            else
                            {
                                if (DataSourceRefreshEvent != null)
                                {
                                    DataSourceRefreshEvent();
                                }
                            }
                        }
                        else
                        {
                            // Held back by the interval: no fetch and no new timestamp, but
                            // subscribers are still notified, so repeated calls within the
                            // interval notify without changing data.
                            if (aAsyn)
                            {
                                ThreadWorkHelper.Pool(() =>
                                {
                                    if (DataSourceRefreshEvent != null)
                                    {
                                        DataSourceRefreshEvent();
                                    }
                                });
                            }
                            else
                            {
                                if (DataSourceRefreshEvent != null)
                                {
                                    DataSourceRefreshEvent();
                                }
                            }
                        }
                    }
                    else
                    {
                        // The first call follows the same steps as a forced refresh, since there
                        // is no earlier time to compare against.
                        if (fun != null)
                        {
                            var _Source = fun(aObj);
                            InvokeHelper.InvokeOnCheck(ControlManager.MainWindow,
                                 () =>
                                {
                                    if (DataSource == null)
                                    {
                                        DataSource = new ObservableCollectionHelper<T>();
                                    }
                                    if (_Source == null || _Source.Count == 0)
                                    {
                                        DataSource.Clear();
                                    }
                                    else
                                    {
                                        DataSource.Clear();
                                        DataSource.AddRange(_Source, NotifyCollectionChangedAction.Reset);
                                    }
                                });
                        }
                        timeKeep = DateTime.Now;
                        if (aAsyn)
                        {
                            ThreadWorkHelper.Pool(() =>
                            {
                                if (DataSourceRefreshEvent != null)
                                {
                                    DataSourceRefreshEvent();
                                }
                            });
                        }
                        else
                        {
                            if (DataSourceRefreshEvent != null)
                            {
                                DataSourceRefreshEvent();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged with an empty message and swallowed, so callers get no sign
                // that the refresh failed.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
            }
        }

        /// <summary>
        /// 列表数据
        /// </summary>
        public ObservableCollectionHelper<T> DataSource { get; set; }
    }


    /// <summary>
    /// 多个数据源同步刷新
    /// </summary>
    public class DataSourceListMulit<T>
    {
        /// <summary>
        /// Same per-instance lock, timestamp and interval rules as DataSourceList; only the
        /// publishing step differs.
        /// </summary>
        object obj = Pro.Common.MyTools.NewGuid();
        DateTime? timeKeep;
        //从源对象方法获取数据
        Func<object, List<T>> fun;
        /// <summary>
        /// 刷新频率
        /// </summary>
        int refreshInterval;
        public event Action DataSourceRefreshEvent;

        /// <summary>
        /// One empty collection is created per name. A duplicate name maps to a single key, but
        /// NameList keeps both entries, so each refresh clears and fills that collection twice and
        /// it still ends with one copy of the data. A null list or a null name throws here.
        /// </summary>
        public DataSourceListMulit(Func<object, List<T>> aRefreshFun, List<String> aNameList, int aRefreshInterval = 100)
        {
            fun = aRefreshFun;
            refreshInterval = aRefreshInterval;
            timeKeep = default(DateTime?);
            NameList = aNameList;
            DicDataSource = new Dictionary<string, ObservableCollectionHelper<T>>();
            foreach (var name in NameList)
            {
                DicDataSource[name] = new ObservableCollectionHelper<T>();
            }
        }

        public void ToRefresh(bool aAsyn = true, object aObj = null, bool aForce = false)
        {
            try
            {
                lock (obj)
                {
                    if (timeKeep != null)
                    {
                        if (DateTime.Now.Subtract(timeKeep.Value).TotalMilliseconds > refreshInterval || aForce)
                        {
                            if (fun != null)
                            {
                                // One fetch serves every named collection, so all of them receive
                                // the same items in the same order.
                                var _Source = fun(aObj);
                                InvokeHelper.InvokeOnCheck(ControlManager.MainWindow,
                                     () =>
                                     {
                                         // Collections are looked up through NameList, so a
                                         // collection added to DicDataSource later under another
                                         // name is never refreshed.
                                         if (_Source == null || _Source.Count == 0)
                                         {
                                             foreach (var name in NameList)
                                             {
                                                 DicDataSource[name].Clear();
                                             }
                                         }
                                         else
                                         {
                                             foreach (var name in NameList)
                                             {
                                                 DicDataSource[name].Clear();
                                                 DicDataSource[name].AddRange(_Source, NotifyCollectionChangedAction.Reset);
                                             }
                                         }
                                     });
                            }
                            timeKeep = DateTime.Now;
                            if (aAsyn)
                            {
                                ThreadWorkHelper.Pool(() =>
                                {
                                    if (DataSourceRefreshEvent != null)
                                    {
                                        DataSourceRefreshEvent();
                                    }
                                });
                            }
                            else
                            {
                                if (DataSourceRefreshEvent != null)
                                {
                                    DataSourceRefreshEvent();
                                }
                            }
                        }
                        else
                        {
                            // Throttled path: no collection is touched, but the event is still
                            // raised.
                            if (aAsyn)
                            {
                                ThreadWorkHelper.Pool(() =>
                                {
                                    if (DataSourceRefreshEvent != null)
                                    {
                                        DataSourceRefreshEvent();
                                    }
                                });
                            }
                            else
                            {
                                if (DataSourceRefreshEvent != null)
                                {
                                    DataSourceRefreshEvent();
                                }
                            }
                        }
                    }
                    else
                    {
                        // First-call path; it fills every named collection exactly like a forced
                        // refresh.
                        if (fun != null)
                        {
                            var _Source = fun(aObj);
                            InvokeHelper.InvokeOnCheck(ControlManager.MainWindow,
                                 () =>
                                 {
                                     if (_Source == null || _Source.Count == 0)
                                     {
                                         foreach (var name in NameList)
                                         {
                                             DicDataSource[name].Clear();
                                         }
                                     }
                                     else
                                     {
                                         foreach (var name in NameList)
                                         {
                                             DicDataSource[name].Clear();
                                             DicDataSource[name].AddRange(_Source, NotifyCollectionChangedAction.Reset);
                                         }
                                     }
                                 });
                        }
                        timeKeep = DateTime.Now;
                        if (aAsyn)
                        {
                            ThreadWorkHelper.Pool(() =>
                            {
                                if (DataSourceRefreshEvent != null)
                                {
                                    DataSourceRefreshEvent();
                                }
                            });
                        }
                        else
                        {
                            if (DataSourceRefreshEvent != null)
                            {
                                DataSourceRefreshEvent();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Logged and swallowed like the single-list version.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
            }
        }

        /// <summary>
        /// 列表数据
        /// </summary>
        public Dictionary<string, ObservableCollectionHelper<T>> DicDataSource { get; set; }
        /// <summary>
        /// Set only in the constructor; it fixes which keys each refresh clears and fills.
        /// </summary>
        List<String> NameList { get; set; }
    }

    /// <summary>
    /// Holds one fetched value instead of a collection; it follows the same lock, interval and
    /// event rules as the list holders.
    /// </summary>
    public class DataSourceItem<T>
    {
        object obj = Pro.Common.MyTools.NewGuid();
        DateTime? timeKeep;
        /// <summary>
        /// Returns the whole value; its result replaces DataSource as is.
        /// </summary>
        Func<object, T> fun;
        /// <summary>
        /// 刷新频率
        /// </summary>
        int refreshInterval;
        public event Action DataSourceRefreshEvent;

        public DataSourceItem(Func<object, T> aRefreshFun, int aRefreshInterval = 100)
        {
            fun = aRefreshFun;
            refreshInterval = aRefreshInterval;
            timeKeep = default(DateTime?);
            // Starts as default(T): null for reference types, zero or the equivalent for value
            // types.
            DataSource = default(T);
        }

        public void ToRefresh(bool aAsyn = true, object aObj = null, bool aForce = false)
        {
            try
            {
                lock (obj)
                {
                    if (timeKeep != null)
                    {
                        if (DateTime.Now.Subtract(timeKeep.Value).TotalMilliseconds > refreshInterval || aForce)
                        {
                            if (fun != null)
                            {
                                // The result is assigned even when it is null; there is no
                                // clearing step as with the lists.
                                var _Source = fun(aObj);
                                InvokeHelper.InvokeOnCheck(ControlManager.MainWindow,
                                     () =>
                                     {
                                         // DataSource is a plain auto-property that raises no
                                         // change notification, so consumers learn of a new value
                                         // through DataSourceRefreshEvent.
                                         DataSource = _Source;
                                     });
                            }
                            timeKeep = DateTime.Now;
                            if (aAsyn)
                            {
                                ThreadWorkHelper.Pool(() =>
                                {
                                    if (DataSourceRefreshEvent != null)
                                    {
                                        DataSourceRefreshEvent();
                                    }
                                });
                            }
                            else
                            {
                                if (DataSourceRefreshEvent != null)
                                {
                                    DataSourceRefreshEvent();
                                }
                            }
                        }
                        else
                        {
                            // No fetch and no new timestamp here; DataSource keeps its previous
                            // value while the event still fires.
                            if (aAsyn)
                            {
                                ThreadWorkHelper.Pool(() =>
                                {
                                    if (DataSourceRefreshEvent != null)
                                    {
                                        DataSourceRefreshEvent();
                                    }
                                });
                            }
                            else
                            {
                                if (DataSourceRefreshEvent != null)
                                {
                                    DataSourceRefreshEvent();
                                }
                            }
                        }
                    }
                    else
                    {
                        if (fun != null)
                        {
                            // The first call fetches and assigns the value even if that value is
                            // default(T).
                            var _Source = fun(aObj);
                            InvokeHelper.InvokeOnCheck(ControlManager.MainWindow,
                                 () =>
                                 {
                                     DataSource = _Source;
                                 });
                        }
                        timeKeep = DateTime.Now;
                        if (aAsyn)
                        {
                            ThreadWorkHelper.Pool(() =>
                            {
                                if (DataSourceRefreshEvent != null)
                                {
                                    DataSourceRefreshEvent();
                                }
                            });
                        }
                        else
                        {
                            if (DataSourceRefreshEvent != null)
                            {
                                DataSourceRefreshEvent();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Logged and swallowed; DataSource keeps its last successfully assigned value.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
            }
        }

        /// <summary>
        /// Object数据
        /// </summary>
        public T DataSource { get; set; }
    }
}
