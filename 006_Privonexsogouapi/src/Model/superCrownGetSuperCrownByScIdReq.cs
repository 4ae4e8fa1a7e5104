/*
 * Request with a list of long ids and an optional getTemp integer, the same shape as the delete
 * request.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
  public class superCrownGetSuperCrownByScIdReq
  {
    public int? getTemp { get; set; }

    public List<long> superCrownIds { get; set; }
  }
}
