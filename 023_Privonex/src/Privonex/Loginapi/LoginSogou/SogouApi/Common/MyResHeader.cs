using System;
using System.Collections.Generic;
using System.Net;

namespace Privonex.Loginapi.LoginSogou.SogouApi.Common
{
    [Serializable]
    class MyResHeader
    {
        private bool isFail;
        private string _desc;
        private List<Failure> _failures;
        private int _oprs;
        private int _oprtime;
        private int _quota;
        private int _rquota;
        private int _status;

        internal bool IsFail { get { return isFail; } set { isFail = value; } }

        internal string desc { get { return _desc; } set { _desc = value; } }

        internal List<Failure> failures { get { return _failures; } set { _failures = value; } }

        internal int oprs { get { return _oprs; } set { _oprs = value; } }

        internal int oprtime { get { return _oprtime; } set { _oprtime = value; } }

        internal int quota { get { return _quota; } set { _quota = value; } }

        internal int rquota { get { return _rquota; } set { _rquota = value; } }

        internal int status { get { return _status; } set { _status = value; } }

        /// <summary>
        /// 网络异常时的返回头
        /// </summary>
        internal static MyResHeader returnWebError(WebException e)
        {
            MyResHeader header = new MyResHeader() { IsFail = true };
            List<Failure> failureList = new List<Failure>();
            Failure failure = new Failure() { code = 3 };
            failure.message = e.Message;
            failureList.Add(failure);
            header.failures = failureList;
            return header;
        }

        /// <summary>
        /// 其他异常时的返回头
        /// </summary>
        internal static MyResHeader returnError(Exception e)
        {
            MyResHeader header = new MyResHeader() { IsFail = true };
            List<Failure> failureList = new List<Failure>();
            Failure failure = new Failure() { code = 1 };
            failure.message = e.Message;
            failureList.Add(failure);
            header.failures = failureList;
            return header;
        }
    }
}
