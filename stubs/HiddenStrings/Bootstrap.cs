// Stand-in for the obfuscator's runtime start call: the original set up
// its string and type decoding here; the stand-ins need no set-up, so it does nothing.
namespace App.Support
{
    public static class Bootstrap
    {
        public static void Initialize() { }
    }
}
