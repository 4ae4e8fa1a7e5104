/*
 * Plain data holder for one column: a nullable long id with a separate bool flag beside it, plus
 * name and URL strings.
 */
namespace Privonex.sogouapi.Model
{
  public class SuperCrownColumnType
  {
    public long? colId { get; set; }

    public bool colIdSpecified { get; set; }

    public string colName { get; set; }

    public string colUrl { get; set; }
  }
}
