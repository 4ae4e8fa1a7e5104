/*
 * Extends ObservableCollection with bulk operations that change the inner Items list directly,
 * which bypasses per-item notifications. Each operation then raises one batch of Count, indexer
 * and collection-changed notices. AddRange and RemoveRange report either a single Reset or a
 * single Add or Remove carrying the affected items. ReplaceRange clears the list and refills it
 * through AddRange, and Replace is its one-item case. AddRange logs its own failures, while
 * RemoveRange and the null check in ReplaceRange let exceptions reach the caller.
 */
using Pro100.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Privonex.Platform.Domain.Common
{
    public class ObservableCollectionHelper<T> : ObservableCollection<T>
    {
        /// <summary>  
        /// 初始化一个新的ObservableCollectionHelper实例。  
        /// </summary>  
[MethodImpl(MethodImplOptions.NoInlining)]        public ObservableCollectionHelper()
        {
        }
        /// <summary>  
        /// 初始化一个新的ObservableCollectionHelper实例  
        /// </summary>  
[MethodImpl(MethodImplOptions.NoInlining)]        public ObservableCollectionHelper(IEnumerable<T> collection)
            : base(collection) { }
        /// <summary>  
        /// 添加一个集合选择对象，并且可以指定模式  
        /// </summary>  
        [MethodImpl(MethodImplOptions.NoInlining)]        public void AddRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Reset)
        {
            // Every failure below is caught and logged, including the null and bad-mode exceptions
            // and a reentrancy failure, so AddRange reports problems only through the log.
            try
            {
                switch (notificationMode)
                {
                    case NotifyCollectionChangedAction.Add:
                    case NotifyCollectionChangedAction.Reset:
                        if (collection == null)
                            throw new ArgumentNullException(nameof(collection));
                        // CheckReentrancy rejects a change made from inside a CollectionChanged
                        // handler while more than one handler is attached, and it runs before any
                        // item is touched.
                        CheckReentrancy();

                        if (notificationMode == NotifyCollectionChangedAction.Reset)
                        {
                            // Items.Add skips the per-item notifications, and an empty collection
                            // still raises the three notices below.
                            foreach (var i in collection)
                                Items.Add(i);
                            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
                            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                            return;
                        }
                        // startIndex is the position of the first new item: with 4 existing items
                        // and 2 added, the single Add event reports both items starting at index
                        // 4.
                        int startIndex = Count;
                        // A List<T> argument becomes the event's item list as-is; any other
                        // sequence is enumerated once into a new list.
                        var changedItems = collection is List<T> ? (List<T>)collection : new List<T>(collection);
                        foreach (var i in changedItems)
                            Items.Add(i);
                        OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
                        OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, changedItems, startIndex));
                        return;

                    default:
                        throw new ArgumentException("集合操作类型错误！", nameof(notificationMode));
                }
            }
            catch (Exception Ex)
            {
                LogService.Print.Error("", Ex);
            }
            
        }
        /// <summary>  
        /// 移除一个集合，并且可以指定移除模式  
        /// </summary>  
        [MethodImpl(MethodImplOptions.NoInlining)]        public void RemoveRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Reset)
        {
            // This method has no try/catch, unlike AddRange, so null, invalid-mode and reentrancy
            // exceptions reach the caller.
            switch (notificationMode)
            {
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Reset:
                    if (collection == null)
                        throw new ArgumentNullException(nameof(collection));
                    CheckReentrancy();
                    if (notificationMode == NotifyCollectionChangedAction.Reset)
                    {
                        // Remove drops only the first equal element, and values not present are
                        // skipped without notice.
                        foreach (var i in collection)
                            Items.Remove(i);

                        // Count and Item[] property notices are raised, then a single Reset.
                        OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
                        OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                        return;
                    }
                    var changedItems = collection is List<T> ? (List<T>)collection : new List<T>(collection);
                    for (int i = 0; i < changedItems.Count; i++)
                    {
                        // An item that could not be removed is taken out of changedItems, and i
                        // steps back so the element shifted into slot i is checked. For [a, x, b]
                        // with x absent, the event lists [a, b]. If the argument was a List<T>,
                        // that same list is edited.
                        if (!Items.Remove(changedItems[i]))
                        {
                            changedItems.RemoveAt(i);       
                            i--;                           
                        }
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
                    OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                    // Index -1 tells listeners that no position is given for the removed items.
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, changedItems, -1));
                    return;

                default:
                    throw new ArgumentException("集合操作类型错误！", nameof(notificationMode));
            }
        }
        /// <summary>  
        /// 清除已存所有数据，添加一个新的集合元素到集合中  
        /// </summary>  
        [MethodImpl(MethodImplOptions.NoInlining)]        public void Replace(T item)
        {
            // Wraps the item in a one-element array so it takes the ReplaceRange path.
            ReplaceRange(new T[] { item });
        }
        /// <summary>  
        /// 清除已存所有数据，添加一个集合数组到集合中  
        /// </summary>  
        [MethodImpl(MethodImplOptions.NoInlining)]        public void ReplaceRange(IEnumerable<T> collection)
        {
            // The null check comes before Clear, so a null argument throws and the existing items
            // stay in place.
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));
            // Clearing Items raises nothing by itself; the Reset that AddRange raises afterwards
            // announces both the clearing and the new contents.
            Items.Clear();
            AddRange(collection, NotifyCollectionChangedAction.Reset);
        }
    }
}
