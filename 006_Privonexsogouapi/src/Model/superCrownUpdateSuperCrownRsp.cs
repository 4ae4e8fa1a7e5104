/*
 * Response holding a list of cpcSuperCrownType items, the same shape as the add response.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
  public class superCrownUpdateSuperCrownRsp
  {
    public List<cpcSuperCrownType> cpcSuperCrownTypes { get; set; }
  }
}
