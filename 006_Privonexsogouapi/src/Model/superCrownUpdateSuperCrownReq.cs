/*
 * Request carrying cpcSuperCrownType items together with an optional isReplace integer.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
  public class superCrownUpdateSuperCrownReq
  {
    public int? isReplace { get; set; }

    public List<cpcSuperCrownType> cpcSuperCrownTypes { get; set; }
  }
}
