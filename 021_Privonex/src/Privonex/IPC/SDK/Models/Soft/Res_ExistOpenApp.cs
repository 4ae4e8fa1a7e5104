/*
 * Reply payload holding a single existence flag.
 */
using System;

namespace Privonex.IPC.SDK.Models.Soft
{
    [Serializable]
    public class Res_ExistOpenApp
    {
        public bool IsExist { get; set; }
    }
}
