/*
 * Holds one flag, IsUsing, which reads false until set.
 */
using System;

namespace Privonex.IPC.SDK.Models.Account
{
    [Serializable]
    public class Res_AccountIsUsing
    {
        bool isUsing;
        public bool IsUsing { get => isUsing; set => isUsing = value; }
    }
}
