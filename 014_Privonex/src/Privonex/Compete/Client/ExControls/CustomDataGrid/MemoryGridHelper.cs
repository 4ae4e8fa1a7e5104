/*
 * Keeps an in-memory list of rows for a CustomDataGrid and feeds the grid on demand.
 * InitGridControl wires the grid's delegates to this helper's private methods, which return row
 * positions and rows as new T objects filled by the GridCopyItem callback. Loading copies a source
 * list into one list that serves as both the full set and the bound set, until a domain filter
 * binds a separate filtered list. Selection is a dictionary of row positions shared with the grid,
 * so inserting or removing bound rows shifts its keys. Callers set the delegate properties first,
 * then call InitControl, then load and refresh.
 */
using Privonex.Compete.Client.Views.Analysis;
using Privonex.Compete.Common;
using Privonex.Compete.Common.CommonModel;
using Logging;
using Pro.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;

using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.ExControls.CustomDataGrid
{
    /// <summary>
    /// T needs a parameterless constructor because each row handed to the grid, and each loaded
    /// row, is a new T filled by GridCopyItem.
    /// </summary>
    public class MemoryGridHelper<T> where T : class, new()
    {
        /// <summary>
        /// Read only when InitGridControl copies it onto the grid, so assigning GridButtonClick
        /// after InitControl has no effect on the grid.
        /// </summary>
        private Action<Button, long> AExclusiveOrButtonClick;

        public Action<Button, long> GridButtonClick
        {
            get { return AExclusiveOrButtonClick; }
            set { AExclusiveOrButtonClick = value; }
        }

        /// <summary>
        /// Called before new rows are loaded and when the bound list is cleared; both callers skip
        /// it when null.
        /// </summary>
        private Action AExclusiveOrClearAll;

        public Action GridClearMateInfo
        {
            get { return AExclusiveOrClearAll; }
            set { AExclusiveOrClearAll = value; }
        }

        /// <summary>
        /// Fills its first argument, a new T, from its second. It is used for every row the grid
        /// loads and every row ToLoadBindingDataIndex copies in, and it is also handed to the grid
        /// in InitGridControl, so it must be set before loading.
        /// </summary>
        private Action<object, object> ACopyItem;

        public Action<object, object> GridCopyItem
        {
            get { return ACopyItem; }
            set { ACopyItem = value; }
        }

        /// <summary>
        /// Receives the bound list and RawDatas after each load and each rebinding;
        /// ChangeDataBiding(bool, string) calls it without a null check, so rebinding needs it set.
        /// </summary>
        private Action<object, object> ACopyList;

        public Action<object, object> CopyList
        {
            get { return ACopyList; }
            set { ACopyList = value; }
        }

        /// <summary>
        /// Read each time a row is double-clicked, so it can be replaced after InitControl; it
        /// receives the stored bound row itself rather than a copy.
        /// </summary>
        private Action<object> ADoubleClick;

        public Action<object> GridDoubleClick
        {
            get { return ADoubleClick; }
            set { ADoubleClick = value; }
        }

        private Action<long> ASelectChange;

        public Action<long> GridSelectAdd
        {
            get { return ASelectChange; }
            set { ASelectChange = value; }
        }

        private Action ABalanceAdd;

        public Action GridSelectClear
        {
            get { return ABalanceAdd; }
            set { ABalanceAdd = value; }
        }

        /// <summary>
        /// Receives the selected count and then the bound row count from UpdateBindingData.
        /// </summary>
        private Action<int, int> ADivide;

        public Action<int, int> GridSelectCountChanged
        {
            get { return ADivide; }
            set { ADivide = value; }
        }

        private Action<long> ASubtraction;

        public Action<long> GridSelectRemove
        {
            get { return ASubtraction; }
            set { ASubtraction = value; }
        }

        private Action<object, bool> ASetSelectValue;

        public Action<object, bool> GridSetSelectValue
        {
            get { return ASetSelectValue; }
            set { ASetSelectValue = value; }
        }

        private Action<string, ListSortDirection?> ASortBindingDataIndex;

        public Action<string, ListSortDirection?> GridSortBindingDataIndex
        {
            get { return ASortBindingDataIndex; }
            set { ASortBindingDataIndex = value; }
        }

        /// <summary>
        /// Invoked by UpdateBindingScroll after the grid's scroll range is set.
        /// </summary>
        private Action AUpdateRecordCount;

        public Action GridUpdateRecordCount
        {
            get { return AUpdateRecordCount; }
            set { AUpdateRecordCount = value; }
        }

        private Func<object, bool> AValueEquals;

        public Func<object, bool> IsFreezeItems
        {
            get { return AValueEquals; }
            set { AValueEquals = value; }
        }

        /// <summary>
        /// 源数据
        /// </summary>
        public List<T> RawDatas = new List<T>();

        /// <summary>
        /// 绑定数据
        /// </summary>
        private List<T> ABindingDatas = new List<T>();

        /// <summary>
        /// Lock object for ToLoadBindingDataIndex only; no other method takes it, so the lists are
        /// read and changed elsewhere without this lock.
        /// </summary>
        private object ABalanceSleep = MyTools.NewGuid();

        /// <summary>
        /// Keys are row positions in ABindingDatas, and the grid writes to this same dictionary
        /// instance. A filter changes which row a key points to.
        /// </summary>
        private ConcurrentDictionary<long, int> ASelectIndexDic = new ConcurrentDictionary<long, int>();

        /// <summary>
        /// Latest result of a domain filter; ChangeDataBiding(bool, string) makes it the bound
        /// list.
        /// </summary>
        private List<T> AFilterNewDatas = new List<T>();

        /// <summary>
        /// Full loaded set and the source for filtering. After a load it is the same list instance
        /// as ABindingDatas, so removing, inserting or clearing bound rows while unfiltered also
        /// changes it.
        /// </summary>
        private List<T> AllDatas = new List<T>();

        private CustomDataGrid AGridControl;

        /// <summary>
        /// Parent control whose mouse moves are forwarded to the grid, and which receives the row
        /// count when it is an AnalysisResult.
        /// </summary>
        private Control AControl;

        private ScrollBar AScrollBar;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="aDataGridParent"></param>
        /// <param name="aControl"></param>
        /// <param name="aScrollBar"></param>
        public MemoryGridHelper(Control aDataGridParent, CustomDataGrid aControl, ScrollBar aScrollBar)
        {
            // Only stores the references; the grid is not wired until InitControl runs.
            try
            {
                AControl = aDataGridParent;
                AGridControl = aControl;
                AScrollBar = aScrollBar;

            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// 控件
        /// </summary>
        public void InitControl()
        {
            try
            {
                // Call this after setting the delegate properties, since their values are copied
                // onto the grid at this moment. Each call adds another mouse-move handler to the
                // parent, because += does not replace an earlier subscription.
                InvokeHelper.InvokeOnCheck(AGridControl, new Action(InitGridControl), "", 0);
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }
        #region AssistExchangeBuffer 交换数据

        /// <summary>
        /// 移除绑定数据
        /// </summary>
        /// <param name="aModel"></param>
        public void ToRemoveBindingData(T aModel)
        {
            if (ABindingDatas != null)
            {
                // IndexOf uses T's default equality comparer, so the item must equal a stored row;
                // a missing item changes neither the data nor the selection.
                int index = this.ABindingDatas.IndexOf(aModel);
                if (index >= 0)
                {
                    this.ABindingDatas.RemoveAt(index);
                    int removed;
                    // The removed row's key is dropped, then keys above it move down by one: with
                    // keys {1,3,5} and index 3 removed, 5 becomes 4, leaving {1,4}.
                    ASelectIndexDic.TryRemove(index, out removed);
                    ShiftSelectKeys(index + 1, -1);
                }
            }
        }

        /// <summary>
        /// Moves every selection key at or above from by delta, keeping its value. All affected
        /// entries are removed before any is re-added, so a shifted key cannot overwrite an entry
        /// that has not moved yet: shifting {2,3} by +1 writes 3 and 4 only after 2 and 3 are gone.
        /// ToList takes a snapshot because the dictionary changes during the loops.
        /// </summary>
        private void ShiftSelectKeys(long from, int delta)
        {
            List<KeyValuePair<long, int>> moved = ASelectIndexDic.Where(kv => kv.Key >= from).ToList();
            int old;
            foreach (var kv in moved)
            {
                ASelectIndexDic.TryRemove(kv.Key, out old);
            }
            foreach (var kv in moved)
            {
                ASelectIndexDic[kv.Key + delta] = kv.Value;
            }
        }
        /// <summary>
        /// 增加绑定数据
        /// </summary>
        /// <param name="aModel"></param>
        public void ToInsertBindingData(T aModel)
        {
            if (ABindingDatas != null)
            {
                // Inserting at the top shifts every existing row down by one. Selection keys are
                // positions, so each selected key is moved down by one as well.
                this.ABindingDatas.Insert(0, aModel);
                // For example, selected keys {0,4} become {1,5}.
                ShiftSelectKeys(0, 1);
            }
        }
        /// <summary>
        /// 清除绑定数据
        /// </summary>
        public void ToBindingDataClear()
        {
            try
            {
                // Calls the parameterless ChangeDataBiding, which empties the current bound list
                // in place rather than switching lists.
                ChangeDataBiding();
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// 更新绑定数据
        /// </summary>
        public void ToBindingDataUpdate()
        {
            try
            {
                if (ABindingDatas != null)
                {
                    UpdateBindingData();
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// 清除选择项
        /// </summary>
        public void ToClearSelect()
        {
            try
            {
                // Selection is changed through the grid rather than on ASelectIndexDic directly;
                // ToSetSelect works the same way.
                AGridControl.DicIndexPosClear();
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// 获取选中总数
        /// </summary>
        /// <returns></returns>
        public int ToGetSelectCount()
        {
            try
            {
                // 获取所有选中信息
                return ASelectIndexDic.Count;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
                return 0;
            }
        }

        /// <summary>
        /// 获取选中数据
        /// </summary>
        /// <returns></returns>
        public List<T> ToGetSelectedDatas()
        {
            try
            {
                List<T> gcs = new List<T>();
                if (ASelectIndexDic != null)
                {
                    if (ASelectIndexDic.Count > 0)
                    {
                        // Keys are snapshotted first. The result follows the dictionary's
                        // enumeration order, which ConcurrentDictionary does not keep sorted, and
                        // holds the stored rows themselves. Keys outside 0..Count-1 are skipped
                        // rather than failing.
                        List<long> total = ASelectIndexDic.Keys.ToList();
                        gcs = new List<T>();
                        foreach (var keypair in total)
                        {
                            int index = MyConvert.ToInt(keypair);
                            if (ABindingDatas.Count > index && index >= 0)
                            {
                                T Data = this.ABindingDatas[index];
                                gcs.Add(Data);
                            }
                        }
                    }
                }
                return gcs;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
                return new List<T>();
            }
        }

        /// <summary>
        /// 获取绑定数据
        /// </summary>
        /// <returns></returns>
        public List<T> ToGetBindingDatas()
        {
            // Returns the live list, not a copy; changes made by the caller affect what the grid
            // loads next.
            return ABindingDatas;
        }

        /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <returns></returns>
        public List<T> ToGetAllDatas()
        {
            // Also live; while unfiltered it is the same list that ToGetBindingDatas returns.
            return AllDatas;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void ToLoadBindingDataIndex(List<T> aSource)
        {
            try
            {
                lock (this.ABalanceSleep)
                {
                    // 选择项清除
                    AGridControl.BindingDataClear();
                    // 外部信息清除
                    if (GridClearMateInfo != null)
                    {
                        GridClearMateInfo();
                    }
                    // 数据赋值
                    List<T> NewDatas = new List<T>();
                    // A null source leaves NewDatas empty, which still replaces the old data.
                    if (aSource != null)
                    {
                        for (int i = 0; i < aSource.Count; i++)
                        {
                            T newItem = new T();
                            GridCopyItem(newItem, aSource[i]);
                            NewDatas.Add(newItem);
                        }
                    }
                    // The old lists are emptied before being replaced, so references obtained
                    // earlier from ToGetBindingDatas or ToGetAllDatas become empty rather than
                    // keeping the old rows.
                    ABindingDatas?.Clear();
                    AllDatas?.Clear();
                    // 数据赋值
                    AllDatas = ABindingDatas = NewDatas;
                    // 数据复制
                    this.CopyList?.Invoke(ABindingDatas, RawDatas);
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// 设置选中
        /// </summary>
        /// <param name="index"></param>
        public void ToSetSelect(long index)
        {
            try
            {
                // Marks the row position as selected through the grid; the second argument is
                // always 0 here.
                AGridControl.DicIndexPosAdd(index, 0);
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// 更改数据绑定
        /// </summary>
        public int ChangeDataBiding(bool isFilter, string domain = "")
        {
            // Keeps rows whose Domain contains the given text, using ordinal, case-sensitive
            // string.Contains. Each row is cast to MDomainChart, so this path needs that row type.
            // The filtered list is a new instance, so inserts and removals made while filtered do
            // not reach AllDatas.
            if (isFilter)
            {
                ABindingDatas = AFilterNewDatas = AllDatas.Where(bd => ((bd as MDomainChart).Domain.Contains(domain))).ToList();
            }
            else
            {
                // Switching back binds the AllDatas instance itself; changes made to the filtered
                // list are not carried over.
                ABindingDatas = AllDatas;
            }

            // 数据复制
            this.CopyList(ABindingDatas, RawDatas);
            // Only the lists change here. The grid learns the new count only when
            // UpdateBindingData runs, for example through ToBindingDataUpdate.
            return ABindingDatas.Count;
        }
        #endregion

        #region AssisstExchange 辅助交换

        /// <summary>
        /// 绑定数据清除
        /// </summary>
        void ChangeDataBiding()
        {
            try
            {
                // While unfiltered, this also empties AllDatas, since it is the same instance.
                ABindingDatas.Clear();
                AGridControl.BindingDataClear();
                // 外部信息清除
                if (GridClearMateInfo != null)
                {
                    GridClearMateInfo();
                }

                // 更新滚动条
                this.UpdateBindingScroll();
                // 绑定数据
                UpdateBindingData();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        /// <summary>
        /// Returns the stored rows FirstIndex..FirstIndex+count-1 without copying. GetRange throws
        /// when the range runs past the list; that is caught and logged, and an empty collection is
        /// returned. Only the double-click handler uses it, with count 1.
        /// </summary>
        ObservableCollection<object> ADescribeBufferLoadDataByPost(int FirstIndex, int count)
        {
            ObservableCollection<object> Data = new ObservableCollection<object>();
            try
            {
                List<T> gcs = this.ABindingDatas.GetRange(FirstIndex, count);
                if (gcs != null)
                {
                    if (gcs.Count > 0)
                    {
                        foreach (T gc in gcs)
                        {
                            Data.Add(gc);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
            return Data;
        }

        /// <summary>
        /// Subscribed to the parent's PreviewMouseMove in InitGridControl and forwarded to the grid
        /// unchanged.
        /// </summary>
        private void AParentControl_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                AGridControl.ParentControl_PreviewMouseMove(sender, e);
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        void UpdateBindingData()
        {
            try
            {
                // Tells the grid the current bound row count first; the selection count reported
                // below is read after this call.
                AGridControl.UpdateBindingData(ABindingDatas.Count, null);
                int balance = this.ABindingDatas.Count;
                int AArrayGetBalanceBuffer = this.ASelectIndexDic.Count;
                // 总数量
                (AControl as AnalysisResult)?.SetTextBlockDomainCount(balance);
                if (GridSelectCountChanged != null)
                {
                    GridSelectCountChanged(AArrayGetBalanceBuffer, balance);
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        void UpdateBindingScroll()
        {
            try
            {
                // Sets the grid's scroll range from the bound row count; ChangeDataBiding() calls
                // this before UpdateBindingData.
                AGridControl.UpdateBindingScroll(ABindingDatas.Count);
                if (GridUpdateRecordCount != null)
                {
                    GridUpdateRecordCount();
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }


        /// <summary>
        /// Returns every position from FirstIndex to lastIndex inclusive, so 3 and 5 give [3, 4,
        /// 5], and a lastIndex below FirstIndex gives an empty list. Positions are not checked
        /// against the bound list.
        /// </summary>
        List<long> ABalanceGetIndexByPost(int FirstIndex, int lastIndex)
        {
            try
            {
                List<long> ShowIndex = new List<long>();
                for (int i = FirstIndex; i <= lastIndex; i++)
                {
                    ShowIndex.Add(i);
                }
                return ShowIndex;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
                return new List<long>();
            }
        }

        /// <summary>
        /// 懒加载数据
        /// </summary>
        /// <param name="aId"></param>
        /// <returns></returns>
        object ALengthenPackLoadDataByID(long aId)
        {
            try
            {
                // Only the upper bound is checked: an index at or past Count returns null, and a
                // negative one throws inside the try and also ends as null after logging.
                int index = MyConvert.ToInt(aId);
                if (ABindingDatas.Count > index)
                {
                    // The grid gets a new T filled from the stored row by GridCopyItem rather than
                    // the stored row itself.
                    T i = new T();
                    GridCopyItem(i, ABindingDatas[index]);
                    return i;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
                return null;
            }
        }

        ObservableCollection<object> ACopyBufferLoadDataByPost(int FirstIndex, int count)
        {
            ObservableCollection<object> Data = new ObservableCollection<object>();
            // count_T is the exclusive end. FirstIndex 10 and count 5 ask for rows 10 to 14; with
            // 12 bound rows, only 10 and 11 are returned.
            int count_T = count + FirstIndex;
            try
            {
                for (int i = FirstIndex; i < count_T; i++)
                {
                    if (ABindingDatas.Count > i)
                    {
                        T item = new T();
                        this.ACopyItem(item, ABindingDatas[i]);
                        Data.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("ADescribeBufferLoadDataByPostAmbitLengthenPack", ex);
            }
            // If a copy fails midway, the rows copied so far are still returned.
            return Data;
        }
        #endregion

        /// <summary>
        /// Runs through InitControl. It gives the grid the shared ASelectIndexDic and the scroll
        /// bar before calling the grid's own InitControl, then assigns the callbacks. Each delegate
        /// property is copied as it is set at this moment.
        /// </summary>
        private void InitGridControl()
        {
            AControl.PreviewMouseMove += AParentControl_PreviewMouseMove;
            AGridControl.SelectIndexDic = ASelectIndexDic;
            AGridControl.MScrollBar = AScrollBar;
            AGridControl.InitControl();
            AGridControl.GridCopyItem = GridCopyItem;
            AGridControl.GridGetIndexByPost = ABalanceGetIndexByPost;
            AGridControl.GridLoadDataByPost = ACopyBufferLoadDataByPost;
            AGridControl.GridLoadDataByID = ALengthenPackLoadDataByID;
            AGridControl.GridSetSelectValue = GridSetSelectValue;
            AGridControl.IsFreezeItems = IsFreezeItems;

            AGridControl.GridSortBindingDataIndex = GridSortBindingDataIndex;

            AGridControl.GridSelectCountChanged = () =>
            {
                long AArrayGetBalanceBuffer = ASelectIndexDic.Count;
                long balance = ABindingDatas.Count;
            };

            // The grid passes a row position. The handler looks up that one stored row, not a
            // copy, and reads GridDoubleClick at click time. A position past the list yields an
            // empty collection, so no callback is raised.
            AGridControl.GridDoubleClick = delegate (int ABufferRelease)
           {
               try
               {
                   if (GridDoubleClick != null)
                   {
                       ObservableCollection<object> DataSource = ADescribeBufferLoadDataByPost(ABufferRelease, 1);

                       if (DataSource != null)
                       {
                           if (DataSource.Count > 0)
                           {
                               GridDoubleClick(DataSource[0]);
                           }
                       }
                   }
               }
               catch (Exception ex)
               {
                   LogContext.GetDefaultParent().Print.Error(ex);
               }
           };

            // These four are copied as currently set; later assignments to the properties do not
            // reach the grid.
            AGridControl.GridButtonClick = GridButtonClick;
            AGridControl.GridSelectAdd = GridSelectAdd;
            AGridControl.GridSelectClear = GridSelectClear;
            AGridControl.GridSelectRemove = GridSelectRemove;
        }
    }
}
