/*
 * Response listing a site's bricks as untyped objects, so callers must inspect each one.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class ToolsSiteReadRsp
    {
        public List<object> bricks { get; set; }
    }
}
