/*
 * Holds one process-wide string that callers read with GetSessionValue and replace with
 * SetSessionValue; it is null until first set.
 */
namespace App.Session
{
    class SessionState
    {
        private static string sessionValue;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetSessionValue()
        {
            return sessionValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSessionValue(string value)
        {
            sessionValue = value;
        }
    }
}
