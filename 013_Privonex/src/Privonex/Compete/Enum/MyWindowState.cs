/*
 * Pairs a WPF window state with an exit flag that defaults to true.
 */
using System;
using System.Windows;

namespace Privonex.Compete.Enum
{
    public class MyWindowState
    {
        public WindowState WindowState { get; set; }
        public bool IsDirectExit { get; set; }=true;
    }
}
