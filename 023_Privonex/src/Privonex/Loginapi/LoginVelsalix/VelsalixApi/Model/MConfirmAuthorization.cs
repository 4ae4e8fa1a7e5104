namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model
{
    public class MConfirmAuthorization
    {
        public string error { get; set; }
        public string error_description { get; set; }
        public string ret { get; set; }
    }
}
