/*
 * Holds one reply from the report API: code, message, request_id and typed data. The status is set
 * by ApiRequest rather than taken from the reply.
 */
using Privonex.toutiaoapi.Api;
using System;

namespace Privonex.Loginapi.LoginTouTiao.TouTiaoApi
{
    [Serializable]
    public class ApiResult<T> where T : class, new()
    {
        /// <summary>
        /// Overwritten by ApiRequest after parsing, so any status value in the JSON is not kept.
        /// </summary>
        private EResutStatus _status;
        /// <summary>
        /// Zero means success. ApiRequest also sets 4 locally when the URL or header is missing.
        /// </summary>
        private long _code;
        private string _message;
        private T _data;
        private string _request_id;

        public EResutStatus status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        public long code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        public string message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
            }
        }

        public T data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }

        public string request_id
        {
            get
            {
                return _request_id;
            }
            set
            {
                _request_id = value;
            }
        }
    }
}
