/*
 * Body content types spelled as MIME types with underscores for separators.
 */
namespace Privonex.toutiaoapi.HttpRequest.Enum
{
	public enum EContentType
	{
		application_json,
		multipart_form_data
	}
}
