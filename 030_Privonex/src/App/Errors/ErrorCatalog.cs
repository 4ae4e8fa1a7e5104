/*
 * Maps numeric error codes to message text in one static dictionary, which the static constructor
 * fills before any member runs. GetMessage checks ContainsCode first, so an unknown code yields a
 * formatted fallback string instead of a KeyNotFoundException.
 */
namespace App.Errors 
{ 
    internal class ErrorCatalog
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ContainsCode(long e)
        {
            if (Messages.ContainsKey(e))
                return true;
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetMessage(long e)
        {
            if (!ContainsCode(e))
                return string.Format(f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9134), e);
            return Messages[e];
        }
        /// <summary>
        /// Codes 50904 and 50912 share argument 9456, so they resolve through the same lookup; a
        /// duplicate key here would make the initializer throw.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<long, string> Messages; static ErrorCatalog() { Messages = new System.Collections.Generic.Dictionary<long, string> {{ 200102, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9160) },{ 30101, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9204) },{ 30402, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9222) },{ 30603, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9248) },{ 30604, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9272) },{ 40101, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9330) },{ 40404, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9346) },{ 40911, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9376) },{ 50101, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9414) },{ 50406, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9432) },{ 50904, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9456) },{ 50912, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9456) },{ 53102, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9512) },{ 60101, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9530) },{ 60911, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9550) },{ 70001, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9604) },{ 70002, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9620) },{ 80101, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9660) },{ 80102, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9688) },{ 80402, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9724) },{ 90001, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9758) },{ 90201, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9784) },{ 90203, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9796) },{ 90301, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9822) },{ 90401, f43DEEuc5FVh7C5wOc.kRXY7Vb6QI9l52iRmt.KIGs6DXjYQ(9856) }}; }
    }
}
