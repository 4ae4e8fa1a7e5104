using System;

namespace Privonex.shenmaapi
{
    /// <summary>
    /// Credentials of one account: the token, the client tag (app key) it was issued to and, for
    /// an agency, the target account name.
    /// </summary>
    [Serializable]
    public class ApiHeader
    {
        public ApiHeader(long? aAccountId, string aToken, string aClientTag, string aTarget = null)
        {
            AccountId = aAccountId;
            Token = aToken;
            Username = string.IsNullOrEmpty(aClientTag) ? ApiConfig.DefaultClientTag : aClientTag;
            Target = aTarget;
        }

        public long? AccountId { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string Token { get; set; }

        public string Target { get; set; }

        public override string ToString()
        {
            return this.Username + "&" + this.Password + this.Token;
        }
    }

    /// <summary>
    /// Header as posted for an account's own requests.
    /// </summary>
    [Serializable]
    public class ApiPosHeader
    {
        public string username { get; set; }
        public string password { get; set; }
        public string token { get; set; }

        public void SetValue(ApiHeader header)
        {
            this.username = header.Username;
            this.password = header.Password;
            this.token = header.Token;
        }
    }

    /// <summary>
    /// Header as posted when an agency acts for the target account.
    /// </summary>
    [Serializable]
    public class ApiManageHeader : ApiPosHeader
    {
        public string target { get; set; }

        public new void SetValue(ApiHeader header)
        {
            base.SetValue(header);
            this.target = header.Target;
        }
    }

    /// <summary>
    /// Request body: the posted header and the business body.
    /// </summary>
    [Serializable]
    public class ApiReqModel<T> where T : class, new()
    {
        public ApiReqModel(ApiHeader _header)
        {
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
            this.body = new T();
        }

        public object header { get; private set; }

        public T body { get; set; }
    }
}
