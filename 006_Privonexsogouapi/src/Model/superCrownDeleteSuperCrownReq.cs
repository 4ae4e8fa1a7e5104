/*
 * Request holding a list of long ids and an optional getTemp integer, where null leaves it unset.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
  public class superCrownDeleteSuperCrownReq
  {
    public int? getTemp { get; set; }

    public List<long> superCrownIds { get; set; }
  }
}
