/*
 * Names the seven request methods, declared from GET through OPTIONS.
 */
namespace App.Http 
{ 
    internal enum HttpMethod
    {
        GET, HEAD, POST, PUT, DELETE, TRACE, OPTIONS
    }
}
