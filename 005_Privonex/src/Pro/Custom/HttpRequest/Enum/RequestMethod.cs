/*
 * HTTP verbs passed to ApiRequest.Response; the services here use only POST and DELETE.
 */
namespace Pro.Custom.HttpRequest.Enum
{
	public enum RequestMethod
	{
		GET,
		HEAD,
		POST,
		PUT,
		DELETE,
		TRACE,
		OPTIONS
	}
}
