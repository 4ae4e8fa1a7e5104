// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace App.Hashing
{
    public static partial class ResourceStrings
    {
        public static string mFqkuvgNbm(int id) { return "hidden" + id; }
    }
}
namespace App.Ipc
{
    public static partial class StringTable
    {
        public static string NbTTnDndkmR(int id) { return "hidden" + id; }
    }
}
namespace App.IpcBridge
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace App.Launcher
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
