/*
 * Pairs one nullable group id with its cpcSuperCrownType list, and serves as the element type of
 * the by-group response.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
  public class superCrownGetSuperCrownByCpcGrpIdItem
  {
    public long? cpcGrpId { get; set; }

    public List<cpcSuperCrownType> cpcSuperCrownTypes { get; set; }
  }
}
