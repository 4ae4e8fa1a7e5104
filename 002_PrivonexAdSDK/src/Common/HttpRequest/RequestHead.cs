namespace Privonex.AdSDK.Common.HttpRequest
{
    /// <summary>
    /// Header set of an HttpRequestItem (as 030's Privonex.zenriria.HttpRequest.RequestHead); PCHeader gives the default set.
    /// </summary>
    internal class RequestHead
    {
        internal static RequestHead PCHeader()
        {
            return new RequestHead();
        }
    }
}
