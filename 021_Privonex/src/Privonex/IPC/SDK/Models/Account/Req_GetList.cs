/*
 * Carries only a platform value in a serializable object.
 */
using System;

namespace Privonex.IPC.SDK.Models.Account
{
    [Serializable]
    public class Req_GetList
    {
        Jw.Common.EPlatform platform;
        public Jw.Common.EPlatform Platform { get => platform; set => platform = value; }
    }
}
