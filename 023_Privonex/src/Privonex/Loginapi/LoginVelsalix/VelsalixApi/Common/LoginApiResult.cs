/*
 * Defines the generic container a login API call returns: a response header, a local status and a
 * typed body of class T. A new result starts with a fresh header and status LocalFail, so a result
 * nothing ever fills in still reports LocalFail. The header carries a description, a numeric
 * status, two quota counts and a list of failures, each holding a code, message, description and
 * content. Every type here is Serializable and exposes plain get/set properties over private
 * fields.
 */
using System;

using System.Collections.Generic;



using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model;



namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common

{
    /// <summary>
    /// T must be a reference type with a public parameterless constructor, but nothing here creates
    /// it, so body stays null until assigned.
    /// </summary>
    [Serializable]

    public class LoginApiResult<T> where T : class, new()

    {

        private LoginApiResHeader _header;

        private LoginApiResultStatus _status;

        private T _body;



        public LoginApiResult()

        {

            this.header = new LoginApiResHeader();

            this.status = LoginApiResultStatus.LocalFail;

        }

        public LoginApiResHeader header { get => _header; set => _header = value; }

        public LoginApiResultStatus status { get => _status; set => _status = value; }

        public T body { get => _body; set => _body = value; }

    }





    [Serializable]

    public class LoginApiResHeader

    {

        private string _desc;

        private int _status;

        private int _quota;

        private int _leftQuota;

        private List<LoginApiResFailure> _failures;

        public LoginApiResHeader()

        {

            // Failures starts as an empty list, so callers can add to it or iterate it without a
            // null check unless a setter replaces it with null.
            Failures = new List<LoginApiResFailure>();

            // Header status defaults to 2 until a caller or deserializer overwrites it.
            this.status = 2;

        }

        public string desc { get => _desc; set => _desc = value; }

        public int status { get => _status; set => _status = value; }

        public int quota { get => _quota; set => _quota = value; }

        public int leftQuota { get => _leftQuota; set => _leftQuota = value; }



        public List<LoginApiResFailure> Failures { get => _failures; set => _failures = value; }

    }



    [Serializable]

    public class LoginApiResFailures

    {

        /// <summary>
        /// Unlike the header, this holder has no constructor, so its failures list starts null.
        /// </summary>
        private List<LoginApiResFailure> _failures;

        public List<LoginApiResFailure> failures { get => _failures; set => _failures = value; }

    }



    [Serializable]

    public class LoginApiResFailure

    {

        private long _code;

        private string _message;

        private string _description;

        private string _content;

        public long code { get => _code; set => _code = value; }

        public string message { get => _message; set => _message = value; }

        public string description { get => _description; set => _description = value; }

        public string content { get => _content; set => _content = value; }

    }

}
