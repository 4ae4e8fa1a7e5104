using Privonex.TencentAPI.MyEnum;

namespace Privonex.TencentAPI
{
    /// <summary>
    /// Reply of a marketing-interface call: code 0 is Success, any other code Fail; a call that
    /// never got a reply carries WebException or LocalFail and the message.
    /// </summary>
    public class ApiResult<T> where T : class, new()
    {
        public EResultStatus status { get; set; }
        public long code { get; set; }
        public string message { get; set; }
        public T data { get; set; }
    }
}
