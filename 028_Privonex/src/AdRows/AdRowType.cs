/*
 * Declares an internal enum with a single named value.
 */
using System.Windows.Controls;

namespace AdRows
{
    internal enum AdRowType
    {
        /// <summary>
        /// At -1, Header differs from the enum's default value zero.
        /// </summary>
        Header = -1
    }
}
