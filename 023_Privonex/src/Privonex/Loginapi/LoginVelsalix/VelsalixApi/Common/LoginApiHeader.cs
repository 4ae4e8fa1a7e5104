/*
 * Builds request envelopes for a web API. A LoginApiHeader gathers credentials and a token: the
 * username and password come from the client registry, either for a named client tag or for the
 * registry's currently selected client. LoginApiReqModel then turns that header into one of two
 * wire header shapes, chosen by whether a target is set. It pairs that header with a freshly
 * created body of type T, which callers fill before sending.
 */
using Login.Clients;
using System;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common
{
    /// <summary>
    /// webapi api头
    /// </summary>
    [Serializable]
    public class LoginApiHeader
    {
        private string username;

        private string password;

        private string token;

        private string target;

        private string queryString;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="aToken">授权码</param>
        /// <param name="aClientTag">接口账号</param>
        /// <param name="aTarget">目标省份化代码</param>
        public LoginApiHeader(string aToken, string aClientTag, string aTarget = null)
        {
            if (!string.IsNullOrEmpty(aClientTag))
            {
                // A non-empty tag selects that client's stored config, whose ID and secret become
                // this header's Username and Password.
                LoginApiClientConfig model = LoginClientRegistry.GetClientConfig(aClientTag);

                this.Username = model.ClientID;
                this.Password = model.ClientSecret;
            }
            else
            {
                // A null or empty tag falls back to whatever client the registry currently has
                // selected.
                this.Username = LoginClientRegistry.SelectedClientId;
                this.Password = LoginClientRegistry.SelectedClientSecret;
            }

            this.Token = aToken;
            // Target defaults to null, and that choice later makes LoginApiReqModel build an
            // ApiPosHeader instead of an ApiManageHeader.
            this.Target = aTarget;
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string Username
        {
            get
            {
                return username;
            }

            set
            {
                username = value;
            }
        }

        /// <summary>
        /// 用户密码
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }

            set
            {
                password = value;
            }
        }

        /// <summary>
        /// 注册的token
        /// </summary>
        public string Token
        {
            get
            {
                return token;
            }

            set
            {
                token = value;
            }
        }

        public string Target
        {
            get
            {
                return target;
            }

            set
            {
                target = value;
            }
        }

        /// <summary>
        /// The constructor never sets this, and neither SetValue copies it, so it stays null unless
        /// a caller assigns it and never reaches the wire headers.
        /// </summary>
        public string QueryString
        {
            get
            {
                return queryString;
            }

            set
            {
                queryString = value;
            }
        }

        public override string ToString()
        {
            // There is a comma only after the username, so username "u", password "p" and token
            // "t1" give "u,pt1". Target and QueryString are not included.
            return this.Username + "," + this.Password + this.Token;
        }

        public override int GetHashCode()
        {
            // The hash comes from the ToString text, so headers with the same username, password
            // and token hash alike whatever their Target.
            return ToString().GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Equality is the object default, which is reference equality, not a comparison of the
            // credential fields.
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// posapi头
    /// </summary>
    [Serializable]
    public class ApiPosHeader
    {
        /// <summary>
        /// Header shape used when no target is given: credentials, token and a source tag, with no
        /// target field.
        /// </summary>
        private string _source;
        private string _username;
        private string _password;
        private string _token;

        /// <summary>
        /// 系统来源
        /// </summary>
        public string source
        {
            get
            {
                return _source;
            }

            set
            {
                _source = value;
            }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string username
        {
            get
            {
                return _username;
            }

            set
            {
                _username = value;
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string password
        {
            get
            {
                return _password;
            }

            set
            {
                _password = value;
            }
        }

        /// <summary>
        /// 用户Token
        /// </summary>
        public string token
        {
            get
            {
                return _token;
            }

            set
            {
                _token = value;
            }
        }

        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="header"></param>
        public void SetValue(LoginApiHeader header)
        {
            // Target is not copied here because this shape has no field for it.
            this.username = header.Username;
            this.password = header.Password;
            this.token = header.Token;
            // Source is always the fixed value "WEB", whatever the incoming header held.
            this.source = "WEB";
        }
    }

    /// <summary>
    /// ApiManageHeader
    /// </summary>
    [Serializable]
    public class ApiManageHeader
    {
        /// <summary>
        /// Header shape used when a target is given. It matches ApiPosHeader plus the target.
        /// </summary>
        private string _target;
        private string _username;
        private string _password;
        private string _token;
        private string _source;

        /// <summary>
        /// 目标省份
        /// </summary>
        public string target
        {
            get
            {
                return _target;
            }

            set
            {
                _target = value;
            }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string username
        {
            get
            {
                return _username;
            }

            set
            {
                _username = value;
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string password
        {
            get
            {
                return _password;
            }

            set
            {
                _password = value;
            }
        }

        /// <summary>
        /// Token
        /// </summary>
        public string token
        {
            get
            {
                return _token;
            }

            set
            {
                _token = value;
            }
        }

        /// <summary>
        /// 系统来源
        /// </summary>
        public string source
        {
            get
            {
                return _source;
            }

            set
            {
                _source = value;
            }
        }

        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="header"></param>
        public void SetValue(LoginApiHeader header)
        {
            this.username = header.Username;
            this.password = header.Password;
            this.token = header.Token;
            // This copy carries the target, which is the only data ApiManageHeader adds over the
            // POS header.
            this.target = header.Target;
            this.source = "WEB";
        }
    }

    /// <summary>
    /// WebApi请求模型
    /// </summary>
    [Serializable]
    public class LoginApiReqModel<T> where T : class, new()
    {
        /// <summary>
        /// Typed as object because it holds either an ApiPosHeader or an ApiManageHeader, depending
        /// on the header passed in.
        /// </summary>
        private object _header;
        private T _body;

        /// <summary>
        /// 构造函数
        /// </summary>
        public LoginApiReqModel(LoginApiHeader _header)
        {
            // A null or empty Target chooses the POS shape, and any other value chooses the manage
            // shape. For example, Target "" gives ApiPosHeader and Target "x" gives
            // ApiManageHeader.
            if (string.IsNullOrEmpty(_header.Target))
            {
                ApiPosHeader ph = new ApiPosHeader();
                ph.SetValue(_header);
                this.header = ph;
            }
            else
            {
                ApiManageHeader ampi = new ApiManageHeader();
                ampi.SetValue(_header);
                this.header = ampi;
            }

            // The new() constraint lets the body be created here, so callers can set its fields at
            // once without a null check.
            body = new T();
        }

        /// <summary>
        /// api头
        /// </summary>
        public object header
        {
            get
            {
                return this._header;
            }

            // The private setter fixes the header at construction, so only the constructor's
            // choice between the two shapes can set it.
            private set
            {
                this._header = value;
            }
        }

        /// <summary>
        /// api Body
        /// </summary>
        public T body
        {
            get
            {
                return _body;
            }

            // Unlike the header, the body can be replaced after construction, including with null.
            set
            {
                _body = value;
            }
        }
    }
}
