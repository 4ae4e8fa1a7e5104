/*
 * Style record: long deviceType, int materialType and ispause, string content, and a
 * materialStyleGrpDto array.
 */
namespace Privonex.sogouapi.Model;

public class materialStyleInfoType
{
	public long deviceType { get; set; }

	public int materialType { get; set; }

	public string content { get; set; }

	public int ispause { get; set; }

	public materialStyleGrpDto[] materialStyleGrps { get; set; }
}
