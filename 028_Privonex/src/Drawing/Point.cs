/*
 * A mutable value type that holds one pair of integer X and Y coordinates.
 */
namespace Drawing
{
	internal struct Point
	{
		internal int X;

		internal int Y;
	}
}
