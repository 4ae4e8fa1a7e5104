/*
 * Holds one flag, Busy, which reads false until set.
 */
using System;

namespace Privonex.IPC.SDK.Models.Account
{
    [Serializable]
    public class Res_AccountBusy
    {
        bool busy;
        public bool Busy { get => busy; set => busy = value; }
    }
}
