/*
 * Describes the common header of an API result: a numeric code, a message and a list of failures,
 * where each failure gives a type, source and description.
 */
using System;
using System.Collections.Generic;

namespace Privonex.Loginapi.LoginTencent.TencentApi
{
    /// <summary>
    /// api结果公共头
    /// </summary>
    [Serializable]
    class ApiResultHeader
    {
        public Int64 code { get; set; }
        public String message { get; set; }
        public List<ResFailure> errors { get; set; }

        public ApiResultHeader()
        { }
    }

    [Serializable]
    class ResFailure
    {
        public String type;
        public String source;
        public String description;
    }
}
