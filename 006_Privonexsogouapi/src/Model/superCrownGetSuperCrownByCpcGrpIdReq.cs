/*
 * Request listing group ids, with an optional EDeviceType and an optional getTemp integer, both
 * left null when unset.
 */
using Privonex.sogouapi.MyEnum;
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
  public class superCrownGetSuperCrownByCpcGrpIdReq
  {
    public EDeviceType? deviceType { get; set; }

    public int? getTemp { get; set; }

    public List<long> cpcGrpIds { get; set; }
  }
}
