// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace Logging.Factory
{
    public static partial class Messages
    {
        public static string qsskBHlZiX(int id) { return "hidden" + id; }
    }
}
