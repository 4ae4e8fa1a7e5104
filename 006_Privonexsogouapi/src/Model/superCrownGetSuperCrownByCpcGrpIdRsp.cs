/*
 * Response holding a list of entries, each pairing a group id with its items.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
  public class superCrownGetSuperCrownByCpcGrpIdRsp
  {
    public List<superCrownGetSuperCrownByCpcGrpIdItem> cpcGrpSuperCrowns { get; set; }
  }
}
