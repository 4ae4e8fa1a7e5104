/*
 * Defines a serializable common header for interface responses: an overall status code, a creation
 * timestamp, counts of operations and successes, processing time, a description, and an array of
 * per-operation failures, each carrying a code, message and interface name. The constructor is the
 * only logic; it presets Status to Success and stamps Timestamp, while every other member is a
 * plain backed property left at its default until the caller fills it.
 */
using System;

namespace Privonex.Loginapi.LoginTencent.TencentApi
{
    /// <summary>
    /// 接口返回内容通用声明
    /// </summary>
    [Serializable()]
    public class ResutHeader
    {
        #region CTOR
        public ResutHeader()
        {
            this.Status = ResutStatus.Success;
            // Subtracts the ticks of a wall-clock 1970-01-01 08:00 from local now with no
            // time-zone conversion, so the result matches Unix epoch milliseconds only when the
            // local clock runs at UTC+8; e.g. a local time of 1970-01-01 08:00:01 gives 10,000,000
            // ticks, which the next step turns into 1000.
            TimeSpan tsStart = new TimeSpan(DateTime.Now.Ticks - new DateTime(1970, 1, 1, 8, 0, 0).Ticks);

            // The cast drops fractional milliseconds.
            this.Timestamp = (long)tsStart.TotalMilliseconds;

        }
        #endregion



        #region 接口返回状态信息
        /// <summary>
        /// Explicit int values keep each status a fixed number when serialized.
        /// </summary>
        public enum ResutStatus : int
        {
            /// <summary>
            /// 完全成功
            /// </summary>
            Success = 0,
            /// <summary>
            /// 部分成功
            /// </summary>
            SuccessWithFailure = 1,
            /// <summary>
            /// 失败
            /// </summary>
            Failure = 2,
            /// <summary>
            /// 服务器异常
            /// </summary>
            SystemFailure = 3,
            /// <summary>
            /// 可忽略错误
            /// </summary>
            SoftFailure = 4

        }
        private ResutStatus resultstatus;
        /// <summary>
        /// 接口返回的状态信息
        /// </summary>
        public ResutStatus Status
        {
            get { return resultstatus; }
            set { resultstatus = value; }
        }

        private long _timestamp;
        /// <summary>
        /// 自1970年1月1日起的毫秒时间戳
        /// </summary>
        public long Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private int _oprs;
        /// <summary>
        /// 总条数
        /// </summary>
        public int Oprs
        {
            get { return _oprs; }
            set { _oprs = value; }
        }
        private int _oprtime;
        /// <summary>
        /// 接口处理时间,毫秒
        /// </summary>
        public int Oprtime
        {
            get { return _oprtime; }
            set { _oprtime = value; }
        }
        private int _succ;
        /// <summary>
        /// 成功数量
        /// </summary>
        public int Succ
        {
            get { return _succ; }
            set { _succ = value; }
        }
        private string _desc;
        /// <summary>
        /// 接口描述
        /// </summary>
        public string Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        /// <summary>
        /// 失败的操作
        /// </summary>
        public class ResutFalure
        {
            private long _code;
            /// <summary>
            /// 错误码
            /// </summary>
            public long Code
            {
                get { return _code; }
                set { _code = value; }
            }
            private string _mess;
            /// <summary>
            /// 错误文字信息
            /// </summary>
            public string Mess
            {
                get { return _mess; }
                set { _mess = value; }
            }
            private string _positon;

            /// <summary>
            /// 接口名称
            /// </summary>
            public string Positon
            {
                get { return _positon; }
                set { _positon = value; }
            }
        }

        /// <summary>
        /// 接口返回的错误消息数组
        /// </summary>
        private ResutFalure[] falures;
        /// <summary>
        /// Stays null until assigned because the constructor creates no array, so readers need a
        /// null check even when Status is Success.
        /// </summary>
        public ResutFalure[] Falures
        {
            get { return falures; }
            set { falures = value; }
        }

        #endregion


    }

}
