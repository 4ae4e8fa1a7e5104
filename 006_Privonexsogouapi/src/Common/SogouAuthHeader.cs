using System;
using System.Collections.Generic;

namespace Privonex.sogouapi.Common
{
    /// <summary>
    /// Credentials the SOAP wrappers copy into each service's AuthHeader: user name, password,
    /// the token (MD5 of the password, as for ApiHeader) and, for an agency, its own name and
    /// password.
    /// </summary>
    [Serializable]
    public class SogouAuthHeader
    {
        public SogouAuthHeader(string aAccountName, string aPassword)
        {
            Username = aAccountName;
            Password = aPassword;
            Token = TokenLibrary.GetToken_XL(aPassword);
            Agentusername = "";
        }

        public string Username { get; set; }

        public string Password { get; set; }

        public string Token { get; set; }

        public string Agentusername { get; set; }

        public string Agentpassword { get; set; }
    }

    /// <summary>
    /// A SOAP reply header in the SDK's own form; IsFail is set when the service listed failures.
    /// </summary>
    [Serializable]
    public class MyResHeader
    {
        public bool IsFail { get; set; }
        public string desc { get; set; }
        public List<MyFailure> failures { get; set; }
        public int oprs { get; set; }
        public int oprtime { get; set; }
        public int quota { get; set; }
        public int rquota { get; set; }
        public int status { get; set; }

        public static MyResHeader returnWebError(System.Net.WebException e)
        {
            return new MyResHeader
            {
                IsFail = true,
                failures = new List<MyFailure> { new MyFailure { code = 3, message = e.Message } }
            };
        }

        public static MyResHeader returnError(Exception e)
        {
            return new MyResHeader
            {
                IsFail = true,
                failures = new List<MyFailure> { new MyFailure { code = 1, message = e.Message } }
            };
        }
    }

    [Serializable]
    public class MyFailure
    {
        public int code { get; set; }
        public string message { get; set; }
        public string position { get; set; }
        public string content { get; set; }
    }

    public partial class ApiResult
    {
        /// <summary>
        /// Reply header of the SOAP services (the JSON services fill the fields above instead).
        /// </summary>
        public MyResHeader header { get; set; }
    }
}
