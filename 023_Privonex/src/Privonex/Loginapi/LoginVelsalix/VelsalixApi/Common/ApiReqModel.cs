/*
 * Wraps a request as a header object plus a typed body. The constructor converts an ApiHeader into
 * one of two header shapes and creates an empty T for the caller to fill in.
 */
using System;
using System.Runtime.CompilerServices;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common
{
    /// <summary>
    /// 接口请求模型
    /// </summary>
    [Serializable]
    public class ApiReqModel<T> where T : class,new()
    {
        /// <summary>
        /// 请求头
        /// </summary>
        private object headerValue;


        /// <summary>
        /// 请求body
        /// </summary>
        private T bodyValue;


        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="_header">请求头信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiReqModel(ApiHeader _header)
        {
            // A null or empty Target selects ApiPosHeader, and any other value selects
            // ApiManageHeader; both take their values from _header through SetValue. A null
            // _header throws here.
            if (string.IsNullOrEmpty(_header.Target))
            {
                ApiPosHeader posheader = new ApiPosHeader();
                posheader.SetValue(_header);
                this.header = posheader;
            }
            else
            {
                ApiManageHeader manageheader = new ApiManageHeader();
                manageheader.SetValue(_header);
                this.header = manageheader;
            }
            // The new() constraint lets the body start as a default instance, so body stays
            // non-null unless a caller assigns null.
            this.body = new T();
        }

        /// <summary>
        /// 请求头
        /// </summary>
        public object header
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return headerValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { headerValue = value; }
        }
         
        /// <summary>
        /// 请求正文
        /// </summary>
        public T body
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return bodyValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { bodyValue = value; }
        }
    }
}
