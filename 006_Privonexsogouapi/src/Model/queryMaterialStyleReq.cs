/*
 * Holds the ID and type filter arrays; status is non-nullable, so it defaults to zero.
 */
namespace Privonex.sogouapi.Model
{
    // 查询样式对象请求参数
    public class queryMaterialStyleReq
    {
        public long[] materialIds { get; set; }
        public int[] materialTypes { get; set; }
        public int status { get; set; }
    }
}
