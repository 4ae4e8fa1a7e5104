/*
 * Serializable request carrying a new window state: normal, minimized or maximized.
 */
using System;
using System.Windows;

namespace Privonex.IPCSDK.V2.Model.Soft
{
    /// <summary>
    /// 状态改变
    /// </summary>
    [Serializable]
    public class ReqStateChanged
    {
        public WindowState State { get; set; }
    }
}
