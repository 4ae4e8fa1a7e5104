namespace Privonex.AdSDK.Common.HttpRequest.Enum
{
    public enum RequestMethod
    {
        GET,
        POST
    }
}
