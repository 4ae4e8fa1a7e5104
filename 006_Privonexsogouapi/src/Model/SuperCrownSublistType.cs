/*
 * Groups column holders with an OptType value and has no behavior of its own.
 */
namespace Privonex.sogouapi.Model
{
  public class SuperCrownSublistType
  {
    /// <summary>
    /// The five columns are fixed properties rather than a list, so one sublist holds at most five,
    /// and any of them may be null.
    /// </summary>
    public SuperCrownColumnType column1 { get; set; }

    public SuperCrownColumnType column2 { get; set; }

    public SuperCrownColumnType column3 { get; set; }

    public SuperCrownColumnType column4 { get; set; }

    public SuperCrownColumnType column5 { get; set; }

    public OptType opt { get; set; }
  }
}
