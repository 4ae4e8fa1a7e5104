/*
 * Wire shapes for a call: a header of credential and setting fields, and a generic wrapper that
 * pairs such a header with a typed body. The header's constructor presets adType to 1 and
 * apiusertype to "org", the values ApiHeader sets outside its Token_SG_Client branch, and leaves
 * every string credential null. The properties have all-lowercase names such as agentusername, so
 * a serializer that uses property names as written emits those keys.
 */
using Privonex.sogouapi.Common;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi
{
    /// <summary>
    /// Nothing here copies from an ApiHeader, so each field is set separately. A Token_SG_Client
    /// ApiHeader has an empty ApiUserType, which differs from the "org" preset here unless it is
    /// overwritten.
    /// </summary>
    [Serializable]
    public class ApiPostHeader
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _agentUserName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _agentPassword;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _userName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _password;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _token;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _adType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _apiUserType;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiPostHeader()
        {
            adType = 1;
            // These presets are only defaults, and the public setters can replace both after
            // construction.
            apiusertype = "org";
        }

        // Properties
        public string agentusername
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._agentUserName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._agentUserName = value; }
        }

        public string agentpassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._agentPassword; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._agentPassword = value; }
        }

        public string username
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._userName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._userName = value; }
        }

        public string password
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._password; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._password = value; }
        }

        /// <summary>
        /// token is stored as given; nothing here derives it from password.
        /// </summary>
        public string token
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._token; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._token = value; }
        }

        public int adType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _adType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _adType = value; }
        }

        public string apiusertype
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._apiUserType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._apiUserType = value; }
        }

    }
        /// <summary>
        /// The constructor assigns nothing, so header starts as null and body as default(T), which
        /// is null unless T is a value type. T has no constraint.
        /// </summary>
        [Serializable]
    public class ApiPostHeaderReq<T>
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ApiPostHeader _header;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private T _body;

        /// <summary>
        /// header is not created automatically, so reading header fields on a fresh wrapper throws
        /// a NullReferenceException.
        /// </summary>
        public ApiPostHeader header
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._header; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._header = value; }
        }

        public T body
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._body; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._body = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiPostHeaderReq()
        {
        }

    }


}
