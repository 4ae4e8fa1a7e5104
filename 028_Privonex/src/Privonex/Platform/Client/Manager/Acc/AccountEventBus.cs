using System;
using System.Collections.Generic;
using Privonex.Platform.Domain.Models.Controls;

namespace Privonex.Platform.Client.Manager.Acc
{
    /// <summary>
    /// 账户置顶与备注的改变在各页之间传递：一页发布，登记的各页（含发布者自己，同步回调）收到
    /// </summary>
    public class AccountEventBus
    {
        private static event Action<List<MAccBase>> SetTopChanged;
        private static event Action<List<MAccBase>> NoteChanged;

        /// <summary>登记置顶改变的接收者</summary>
        public static void AddSetTopListener(Action<List<MAccBase>> aAction) { SetTopChanged += aAction; }

        /// <summary>登记备注改变的接收者</summary>
        public static void AddNoteListener(Action<List<MAccBase>> aAction) { NoteChanged += aAction; }

        /// <summary>发布置顶改变</summary>
        public static void RaiseSetTopChanged(List<MAccBase> aChange) { SetTopChanged?.Invoke(aChange); }

        /// <summary>发布备注改变</summary>
        public static void RaiseNoteChanged(List<MAccBase> aChange) { NoteChanged?.Invoke(aChange); }
    }
}
