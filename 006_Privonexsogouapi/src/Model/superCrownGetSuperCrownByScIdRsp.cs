/*
 * Response holding a list of cpcSuperCrownType items.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
  public class superCrownGetSuperCrownByScIdRsp
  {
    public List<cpcSuperCrownType> cpcSuperCrownTypes { get; set; }
  }
}
