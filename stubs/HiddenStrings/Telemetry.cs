// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace Telemetry.Sessions
{
    public static partial class Formatting
    {
        public static partial class StringFormatter
        {
            public static string GetString(int id) { return "hidden" + id; }
        }
    }
}
