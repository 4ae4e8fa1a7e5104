/*
 * Holds one static, writable string field that any code in the assembly can read or reassign.
 */
namespace AppConstants
{
    class AppConstantsHolder
    {
        internal static string LogCategory = "000017";
    }
}
