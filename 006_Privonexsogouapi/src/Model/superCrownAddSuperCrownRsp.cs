/*
 * Response body holding a list of cpcSuperCrownType items, the same shape as the add request.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
  public class superCrownAddSuperCrownRsp
  {
    public List<cpcSuperCrownType> cpcSuperCrownTypes { get; set; }
  }
}
