/*
 * Declares two internal int-backed enums, each with one member, in separate namespaces.
 */
using System;

namespace Sync
{
    internal enum SelectionMode : int
    {
        Single = 0,
    }
}

namespace Layout
{
    internal enum HeaderPlacement : int
    {
        Header = -1,
    }
}
