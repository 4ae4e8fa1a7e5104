/*
 * Request with a nullable long id, nullable int type and a FilterType.
 */
namespace Privonex.sogouapi.Model
{
    public class krGetKRCustomReq
    {
        public long? id { get; set; }

        public int? type { get; set; }

        public FilterType filterType { get; set; }
    }
}
