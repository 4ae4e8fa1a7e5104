/*
 * Request payload that carries a single session string for the update.
 */
using System;

namespace Privonex.IPC.SDK.Model.Soft;

[Serializable]
public class ReqUpdateSession
{
    public string Session { get; set; }
}
