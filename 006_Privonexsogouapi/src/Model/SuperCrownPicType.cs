/*
 * Plain data holder for a picture: a nullable id with its own bool flag, two URL strings, raw
 * bytes and an OptType value.
 */
namespace Privonex.sogouapi.Model
{
  public class SuperCrownPicType
  {
    public long? picId { get; set; }

    public bool picIdSpecified { get; set; }

    public string picUploadUrl { get; set; }

    public string picVisitUrl { get; set; }

    public byte[] picBytes { get; set; }

    public OptType opt { get; set; }
  }
}
