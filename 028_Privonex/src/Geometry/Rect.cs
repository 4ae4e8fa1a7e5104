/*
 * A mutable value type that holds four integer edges: left, Top, Right and Bottom.
 */
namespace Geometry
{
	internal struct Rect
	{
		internal int left;

		internal int Top;

		internal int Right;

		internal int Bottom;
	}
}
