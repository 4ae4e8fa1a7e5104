using System;

namespace Privonex.Loginapi.baiduapi
{
    /// <summary>
    /// The posted body of a LoginApiRequest: the sign-in header and the request data (as ApiReqModel for ApiPosHeader).
    /// </summary>
    [Serializable]
    public class LoginApiReqModel<T> where T : class, new()
    {
        public LoginApiPosHeader header { get; private set; }

        public T body { get; set; }

        public LoginApiReqModel(LoginApiPosHeader _header)
        {
            if (_header == null)
            {
                throw new ArgumentNullException("ApiReqHeader不能为空");
            }
            header = _header;
            body = new T();
        }
    }
}
