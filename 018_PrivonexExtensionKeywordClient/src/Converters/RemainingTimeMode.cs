/*
 * Declares a mode enum whose only member, None, equals 0.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privonex.ExtensionKeyword.Client.Converters
{
    internal enum RemainingTimeMode
    {
        None
    }
}
