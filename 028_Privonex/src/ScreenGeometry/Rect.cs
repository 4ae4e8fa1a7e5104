/*
 * Holds integer left, top, right and bottom edges of a rectangle.
 */
namespace ScreenGeometry
{
	internal struct Rect
	{
		internal int left;

		internal int Top;

		internal int Right;

		internal int Bottom;
	}
}
