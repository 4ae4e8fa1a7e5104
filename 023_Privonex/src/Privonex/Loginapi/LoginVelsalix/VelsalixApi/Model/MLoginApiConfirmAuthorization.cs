/*
 * Holds a confirm-authorization reply's error, error description and ret, all as nullable strings.
 */
#nullable enable

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model
{
    public class MLoginApiConfirmAuthorization
    {
        public string? error { get; set; }
        public string? error_description { get; set; }
        public string? ret { get; set; }
    }
}
