/*
 * Holds one string constant that any code in this assembly can read as a static field.
 */
namespace LoginWebConstants
{
    internal class Strings
    {
        internal static string SharedString = @"whzc";
    }
}
