/*
 * Models a batch result that keeps an array of successful items in Datas next to an array of Fail
 * entries, on top of the Code, Status and Message of the Return base type. The constructors lift a
 * single Return or Return<T>, or an untyped ReturnArray, into this shape, and ToReturnArray maps
 * the items to another type. The Add overloads merge more items and failures in, then recompute
 * Status from whether items, failures or both remain. Each Fail records, in Postion, where the
 * failed item sat in the request, and GetItem uses that to find the item again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using App.Extensions;
using Privonex.Loginapi.MyEnum;

namespace Privonex.Loginapi.Model
{
    /// <summary>
    /// 返回结果数组
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class ReturnArray<T> : Return where T : class, new()
    {
        /// <summary>
        /// 返回数组结果
        /// </summary>
        /// <param name="data"></param>
        public ReturnArray(ReturnArray<object> data)
        {
            // A null source leaves every member at its default, so Fails and Datas stay null; the
            // Add methods replace them with empty arrays, but GetDefaultStatus needs them assigned first.
            if (data == null) { return; }

            // Fails is copied by reference, so this result and the source share one array and the
            // same Fail objects.
            Code = data.Code;
            Fails = data.Fails;
            Status = data.Status;
            if (data.Datas != null)
            {
                // Each cast is checked at run time, so a datum that is not a T throws
                // InvalidCastException.
                Datas = data.Datas.Select(d => (T)d).ToArray();
            }
        }

        /// <summary>
        /// 返回数组结果
        /// </summary>
        /// <param name="data"></param>
        public ReturnArray(Return<T> data)
        {
            if (data == null) { return; }

            Code = data.Code;
            // A failed single result becomes one Fail carrying its code and message; on success
            // this constructor leaves Fails unassigned.
            if (data.Status != EStatus.Success)
            {
                Fails = new Fail[] { new Fail() { Code = data.Code, Message = data.Message } };
            }

            Status = data.Status;
            if (data.Data != null)
            {
                Datas = new T[] { data.Data };
            }
        }

        /// <summary>
        /// 返回数组结果
        /// </summary>
        /// <param name="data"></param>
        public ReturnArray(Return data)
        {
            if (data == null) { return; }

            Code = data.Code;
            if (data.Status != EStatus.Success)
            {
                Fails = new Fail[] { new Fail() { Code = data.Code, Message = data.Message } };
            }

            Status = data.Status;
        }

        /// <summary>
        /// new
        /// </summary>
        public ReturnArray()
        {
            // Only this constructor starts Fails as an empty array; Datas stays null until an Add
            // or an assignment.
            Fails = new Fail[] { };
        }

        private T[] ds;
        /// <summary>
        /// 列表
        /// </summary>
        public T[] Datas
        {
            get { return ds; }
            set { ds = value; }
        }

        #region 辅助方法

        /// <summary>
        /// 转换
        /// </summary>
        /// <typeparam name="T1">转换后的类型</typeparam>
        /// <param name="funcConver">转换函数</param>
        /// <returns></returns>
        public ReturnArray<T1> ToReturnArray<T1>(Func<T, T1> funcConver) where T1 : class, new()
        {
            // With null Datas the mapped result gets an empty array, never null.
            T1[] d = new T1[] { };
            if (Datas != null)
            {
                d = new T1[Datas.Length];
                for (int p = 0; p < Datas.Length; p++)
                {
                    d[p] = funcConver(Datas[p]);
                }
            }

            // Fails and its Fail objects are shared with the new result, so changing Postion
            // through one result changes the other.
            return new ReturnArray<T1>() { Status = Status, Code = Code, Message = Message, Fails = Fails, Datas = d };
        }


        /// <summary>
        /// 添加失败元素
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="raMode">添加失败元素的方法</param>
        public void Add(ReturnArray<T> data, EReturnAddMode raMode = EReturnAddMode.Default)
        {
            if (data == null) { return; }

            if (Datas == null) { Datas = new T[] { }; }
            // The argument is changed too: its null arrays are replaced with empty ones.
            if (data.Datas == null) { data.Datas = new T[] { }; }

            if (Fails == null) { Fails = new Fail[] { }; }
            if (data.Fails == null) { data.Fails = new Fail[] { }; }

            var fs = Fails.Merge(data.Fails);
            //数据位置后移
            if (raMode == EReturnAddMode.AppendFail)
            {
                // The offset is read before Fails is reassigned, so it counts this result's own
                // items and failures. Example: 3 items and 1 fail make 4, so an incoming fail at
                // Postion 0 becomes 4.
                var len = Datas.Length + Fails.Length;
                foreach (var d in data.Fails) { d.Postion = d.Postion + len; }
            }
            else if (raMode == EReturnAddMode.SortFail)
            {
                // The lambda writes the index it is given into each Fail's Postion.
                fs = fs.SelectIndexed((idx, d1) => { d1.Postion = idx; return d1; });
            }
            Fails = fs.ToArray();

            // Union drops duplicates by the items' equality, which for classes without an override
            // is reference equality, so the same object added twice is kept once.
            Datas = Datas.Union(data.Datas).ToArray();

            //基于新的数据设置状态
            this.Status = GetDefaultStatus();
        }

        /// <summary>
        /// 添加失败元素
        /// </summary>
        /// <param name="datas"></param>
        public void Add(List<Fail> datas)
        {
            if (datas == null) { return; }

            // The caller's list is extended in place, and the new failures end up ahead of the
            // existing ones; Postion values are left as they are.
            if (Fails != null) { datas.AddRange(Fails); }
            Fails = datas.ToArray();
            if (Datas == null) { Datas = new T[] { }; }

            //基于新的数据设置状态
            this.Status = GetDefaultStatus();
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <typeparam name="T1">转换前数据类型</typeparam>
        /// <param name="data"></param>
        /// <param name="convert">转换方法</param>
        /// <returns></returns>
        public ReturnArray<T> Add<T1>(ReturnArray<T1> data, Func<T1, T> convert) where T1 : class, new()
        {
            if (data == null || convert == null) { return this; }

            if (Datas == null) { Datas = new T[] { }; }
            if (data.Datas == null) { data.Datas = new T1[] { }; }
            if (Fails == null) { Fails = new Fail[] { }; }
            // Items are converted one by one and then unioned, so converted items equal to
            // existing ones are dropped.
            this.Datas = Datas.Union(data.Datas.Select(d => convert(d)).ToArray()).ToArray();

            if (data.Fails != null)
            {
                Fails = Fails.Union(data.Fails).ToArray();
            }

            // Every failure is renumbered 0, 1, 2 and so on in merged order, which replaces any
            // Postion it had before.
            for (var i = 0; i < Fails.Length; i++) { Fails[i].Postion = i; }

            // Unlike GetDefaultStatus, this overwrites AuthFail, and when both arrays are empty
            // Status is left unchanged.
            if (Fails.Length > 0 && Datas.Length > 0)
            {
                this.Status = EStatus.PartFail;
            }
            else if (Fails.Length > 0)
            {
                this.Status = EStatus.Fail;
            }
            else if (Datas.Length > 0)
            {
                this.Status = EStatus.Success;
            }

            return this;
        }


        /// <summary>
        /// 基于数据和失败信息获取返回状态
        /// </summary>
        /// <returns></returns>
        public EStatus GetDefaultStatus()
        {
            // AuthFail is kept no matter what the arrays hold.
            if (Status == EStatus.AuthFail) { return EStatus.AuthFail; }

            else
            {
                // Both Fails and Datas have to be non-null here; with both empty the result counts
                // as Success.
                if (Fails.Length > 0 && Datas.Length > 0)
                {
                    return EStatus.PartFail;
                }
                else if (Fails.Length > 0)
                {
                    return EStatus.Fail;
                }
                else return EStatus.Success;
            }
        }
        #endregion
    }


    /// <summary>
    /// 失败元素
    /// </summary>
    [Serializable]
    public class Fail
    {
        /// <summary>
        /// 操作数据ID
        /// </summary>
        public long? Id { get; set; }

        /// <summary>
        /// 错误编号
        /// </summary>
        public long Code { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 失败的数据在请求数据中的位置
        /// </summary>
        public int Postion { get; set; }

        /// <summary>
        /// 获取对应的请求数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="datas"></param>
        /// <returns></returns>
        public T GetItem<T>(T[] datas)
        {
            // Postion is an index into the request data; out of range gives default. Example:
            // Postion 3 with 3 items returns default, since the last index is 2.
            if (datas == null || datas.Length == 0 || Postion > datas.Length - 1 || Postion < 0)
            {
                return default(T);
            }

            return datas[Postion];
        }


        /// <summary>
        /// 获取对应的请求数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="datas"></param>
        /// <returns></returns>
        public T GetItem<T>(List<T> datas)
        {
            // Follows the same range rule as the array overload.
            if (datas == null || datas.Count <= 0 || Postion > datas.Count - 1 || Postion < 0)
            {
                return default(T);
            }

            return datas[Postion];
        }


        /// <summary>
        /// 成功操作
        /// </summary>
        public static readonly Fail Success = new Fail() { Code = 0, Message = "操作成功啊 啊" };
        /// <summary>
        /// 系统故障
        /// </summary>
        public static readonly Fail SystemFail = new Fail() { Code = -1, Message = "系统故障啊 啊" };
        /// <summary>
        /// 数据认证失败
        /// </summary>
        public static readonly Fail AuthTokenFail = new Fail() { Code = -2, Message = "数据认证失败啊 啊" };
        /// <summary>
        /// 数据为空
        /// </summary>
        public static readonly Fail DataIsEmpty = new Fail() { Code = -3, Message = "数据为空啊 啊" };
        /// <summary>
        /// 数据不合法
        /// </summary>
        public static readonly Fail DataIsIllegal = new Fail() { Code = -4, Message = "数据不合法啊 啊" };
        /// <summary>
        /// 网络异常
        /// </summary>
        public static readonly Fail WebException = new Fail() { Code = -5, Message = "网络异常啊 啊" };

        /// <summary>
        /// 账号Id非法
        /// </summary>
        public static readonly Fail AccIdIllegal = new Fail() { Code = -6, Message = "账号Id非法啊 啊" };
    }
}
