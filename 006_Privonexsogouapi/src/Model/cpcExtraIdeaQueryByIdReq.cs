/*
 * Query request holding a list of long ids and an int flag that defaults to 0.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcExtraIdeaQueryByIdReq
    {
        /// <summary>
        /// 查询路径是否为草稿箱　0　否；1　是。
        /// </summary>
        public int temp { get; set; }
        public List<long> exIdeaIds { get; set; }
    }
}
