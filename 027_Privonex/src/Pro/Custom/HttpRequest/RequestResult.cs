/*
 * Carries the outcome of one HTTP request: status, error text, cookies, response body as text and
 * bytes, redirect location, final URI, encoding and response headers. The constructor only
 * prepares empty cookie holders and sets State to UnknownError. The other fields stay null or zero
 * until whatever performs the request fills them in, so a result that is never filled still
 * reports an error state.
 */
using System.Text;
using System.Net;

namespace Pro.Custom.HttpRequest
{
    public class RequestResult
    {

        EWebStatus _state;
        public EWebStatus State
        {
            get { return _state; }
            set { _state = value; }
        }
        string _errorMessage;
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        /// <summary>
        /// Starts as an empty container, never null. SetCookies below likewise starts as an empty
        /// collection.
        /// </summary>
        CookieContainer _cookies;
        public CookieContainer Cookies
        {
            get { return _cookies; }
            set { _cookies = value; }
        }
        CookieCollection _setCookies;
        public CookieCollection SetCookies
        {
            get { return _setCookies; }
            set { _setCookies = value; }
        }
        /// <summary>
        /// Null until assigned. Data, Location, AbsoluteUri, HeaderCookie and HeaderCollection also
        /// keep their null defaults from construction.
        /// </summary>
        string _html;
        public string Html
        {
            get { return _html; }
            set { _html = value; }
        }
        string _location;
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }
        string _absoluteUri;
        public string AbsoluteUri
        {
            get { return _absoluteUri; }
            set { _absoluteUri = value; }
        }
        System.Text.Encoding _encode;
        public System.Text.Encoding Encode
        {
            get { return _encode; }
            set { _encode = value; }
        }
        string _headerCookie;
        public string HeaderCookie
        {
            get { return _headerCookie; }
            set { _headerCookie = value; }
        }
        byte[] _data;
        public byte[] Data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// Holds the zero value of HttpStatusCode until assigned, because the constructor leaves it
        /// untouched.
        /// </summary>
        HttpStatusCode _statusCode;
        public HttpStatusCode StatusCode
        {
            get { return _statusCode; }
            set { _statusCode = value; }
        }
        string _statusDescript;
        public string StatusDescript
        {
            get { return _statusDescript; }
            set { _statusDescript = value; }
        }
        WebHeaderCollection _headerCollection;
        public WebHeaderCollection HeaderCollection
        {
            get { return _headerCollection; }
            set { _headerCollection = value; }
        }


        public RequestResult()
        {
            Cookies = new CookieContainer();
            SetCookies = new CookieCollection();
            // Defaults to UnknownError so that a result must be set explicitly to report anything
            // else.
            State = EWebStatus.UnknownError;
        }



    }
}
