/*
 * Sends GET and POST requests through MyRequest and turns the JSON reply into a Result<T>. Both
 * methods set the same fixed header and add a second header, a table prefix plus the access token,
 * only when a token is given. A missing URL, or a null body for POST, returns a failure Result
 * without sending anything. A reply that deserializes to null becomes a DataIsEmpty Result, so
 * neither method returns null.
 */
using Jw.Common;
using Privonex.Loginapi;
using Privonex.Loginapi.LoginWeibo.WeiboApi;
using static Privonex.Loginapi.Model.Fail;
using ResourceStrings;
using System.Text;

namespace WeiboHttp
{
    internal class HttpApiClient
    {

        /// <summary>
        /// T must be a class with a parameterless constructor, as Result&lt;T&gt; requires.
        /// </summary>
        internal static Result<T> GetResult<T>(string accessToken,string url,string query)where T:class,new()
        {
            if (string.IsNullOrEmpty(url))
            {
                // An empty URL reports SystemFail here, while PostResult reports DataIsEmpty for
                // the same case.
                return new Result<T> { code = SystemFail.Code, message=SystemFail.Message };
            }
            if (!string.IsNullOrEmpty(query))
            {
               // A non-empty query is joined to the URL with a table separator; an empty query
               // leaves the URL as passed.
               url += StringTable.nNosmmJlj7(2300) + query;
            }
            string json = string.Empty;

            MyRequest.Get(url, Encoding.UTF8, web =>
               {
                   web.ContentType = StringTable.nNosmmJlj7(256);
                   web.Headers.Set(StringTable.nNosmmJlj7(30342), StringTable.nNosmmJlj7(30358));
                   // Without a token, the request goes out with no second header rather than with
                   // a bare prefix.
                   if (!string.IsNullOrEmpty(accessToken))
                   {
                       web.Headers.Set(StringTable.nNosmmJlj7(30440), StringTable.nNosmmJlj7(30470) + accessToken);
                   }
               },
               out json);


            var result = MyJson.Deserialize<Result<T>>(json);
            if (result == null)
            {
                result = new Result<T>();
                result.code =DataIsEmpty.Code;
                result.message = DataIsEmpty.Message;
            }
            return result;
        }

        internal static Result<T> PostResult<T>(string accessToken, string url, object body) where T : class, new()
        {
            // A null body or empty URL returns DataIsEmpty before any serialization or request.
            if (string.IsNullOrEmpty(url)||body== null)
            {
                return new Result<T> { code = DataIsEmpty.Code, message = DataIsEmpty.Message };
            }

            string json= MyJson.SerializeObjectIgnoreNull(body);

            // The body is sent as UTF-8 bytes, matching the encoding given to MyRequest.Post.
            var bytes = Encoding.UTF8.GetBytes(json);

            string res = string.Empty;

            MyRequest.Post(url, Encoding.UTF8, bytes, web =>
            {
                // This content type comes from a different table entry than the one used for GET.
                web.ContentType = StringTable.nNosmmJlj7(17374);
                web.Headers.Set(StringTable.nNosmmJlj7(30342), StringTable.nNosmmJlj7(30358));
                if (!string.IsNullOrEmpty(accessToken))
                {
                    web.Headers.Set(StringTable.nNosmmJlj7(30440), StringTable.nNosmmJlj7(30470) + accessToken);
                }
            }, out res);

            var result = MyJson.Deserialize<Result<T>>(res);
            if (result == null)
            {
                result = new Result<T>();
                result.code = DataIsEmpty.Code;
                result.message = DataIsEmpty.Message;
            }
            return result;
        }
    }
}
