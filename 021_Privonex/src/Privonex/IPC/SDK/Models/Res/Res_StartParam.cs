/*
 * Response model carrying startup parameters as string key-value pairs.
 */
using System;
using System.Collections.Generic;

namespace Privonex.IPC.SDK.Models.Res
{
    [Serializable]
    public class Res_StartParam
    {
        public Dictionary<string, string> Params { get; set; }
    }
}
