/*
 * Request body carrying a list of cpcSuperCrownType items for the add call.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
  public class superCrownAddSuperCrownReq
  {
    public List<cpcSuperCrownType> cpcSuperCrownTypes { get; set; }
  }
}
