/*
 * Callback shape that takes a RequestHandlerEvent and returns nothing.
 */
namespace Privonex.toutiaoapi.HttpRequest
{
	public delegate void RequestHandler(RequestHandlerEvent e);
}
