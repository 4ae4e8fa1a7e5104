using System;
using System.Collections.Generic;
using Privonex.Loginapi.LoginSogou.SogouApi.Model;

namespace Privonex.Loginapi.LoginSogou.SogouApi.Common
{
    /// <summary>
    /// Outcome of a Sogou API call: the status worked out from the reply, the reply header's
    /// counters and its failures (SOAP calls keep the converted header in header).
    /// </summary>
    [Serializable]
    public class LoginApiSogouResult
    {
        public LoginapiResultStatus status { get; set; }
        public LoginapiMyResHeader header { get; set; }
        public string desc { get; set; }
        public List<LoginApiFailure> failures { get; set; }
        public int oprs { get; set; }
        public int oprtime { get; set; }
        public int quota { get; set; }
        public int rquota { get; set; }
    }

    /// <summary>
    /// A JSON service reply: the result fields with the reply data.
    /// </summary>
    [Serializable]
    public class ApiPostResult<T> : LoginApiSogouResult
    {
        public T data { get; set; }
    }

    /// <summary>
    /// One failure of a Sogou API reply.
    /// </summary>
    [Serializable]
    public class LoginApiFailure
    {
        public long code { get; set; }
        public string message { get; set; }
    }
}
