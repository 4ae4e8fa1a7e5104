/*
 * Models an API response header: a failure flag with failure entries, a description, and integer
 * counters for operations, time, quota and status; its two factories turn a caught exception into
 * a failed header with one entry carrying the exception's message.
 */
using System;
using System.Collections.Generic;

namespace Privonex.Loginapi.LoginSogou.SogouApi.Common
{
    [Serializable]
    public class LoginapiMyResHeader
    {
        public bool IsFail { get; set; }
        public string Description { get; set; }
        public List<LoginapiMyFailure> failures { get; set; }
        public int Operations { get; set; }
        public int oprtime { get; set; }
        public int quota { get; set; }
        public int RemainingQuota { get; set; }
        public int status { get; set; }

        /// <summary>
        /// Gives Code 3, versus Code 1 from returnError; Description, status and the counters stay
        /// null or zero.
        /// </summary>
        public static LoginapiMyResHeader returnWebError(System.Net.WebException e)
        {
            return new LoginapiMyResHeader
            {
                IsFail = true,
                failures = new List<LoginapiMyFailure>
                {
                    new LoginapiMyFailure
                    {
                        Code = 3,
                        message = e.Message
                    }
                }
            };
        }

        /// <summary>
        /// A WebException passed here also gets Code 1, so the caller picks the factory.
        /// </summary>
        public static LoginapiMyResHeader returnError(Exception e)
        {
            return new LoginapiMyResHeader
            {
                IsFail = true,
                failures = new List<LoginapiMyFailure>
                {
                    new LoginapiMyFailure
                    {
                        Code = 1,
                        message = e.Message
                    }
                }
            };
        }
    }
}
