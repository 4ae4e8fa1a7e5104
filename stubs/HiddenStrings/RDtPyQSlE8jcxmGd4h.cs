// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace RDtPyQSlE8jcxmGd4h
{
    public static partial class Messages
    {
        public static string UQUSzQxP9F(int id) { return "hidden" + id; }
    }
}
