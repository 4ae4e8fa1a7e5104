using Privonex.AdSDK.MyEnum;

namespace Privonex.AdSDK.Model
{
    /// <summary>
    /// Reply of the ad service: status, message and the typed data.
    /// </summary>
    public class ApiResult<T>
    {
        public EResultStatus status { get; set; }

        public string msg { get; set; }

        public T data { get; set; }
    }
}
