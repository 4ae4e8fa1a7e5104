using System;

namespace Privonex.Loginapi.LoginSogou.SogouApi.Common
{
    [Serializable]
    class ApiResult<T> where T : class,new()
    {
        private Enum.EWebStatus _status = Enum.EWebStatus.Success;
        private MyResHeader _header;

        private T _body;

        internal ApiResult()
        {
            header = new MyResHeader();
        }

        #region 属性
        /// <summary>
        /// 执行状态
        /// </summary>
        internal Enum.EWebStatus status { get { return _status; } set { _status = value; } }
        /// <summary>
        /// 响应的报文头部
        /// </summary>
        internal MyResHeader header { get { return _header; } set { _header = value; } }
        /// <summary>
        /// 响应的Model对象
        /// </summary>
        internal T body { get { return _body; } set { _body = value; } }
        #endregion

        /// <summary>
        /// 取响应的第一个错误信息
        /// </summary>
        internal string getFirstErroMsg()
        {
            if (header == null) return string.Empty;
            if (header.failures != null && header.failures.Count > 0) return "回执消息(" + header.failures[0].code+ "):" + header.failures[0].message + "" ;
            return string.Empty;
        }
    }
}
