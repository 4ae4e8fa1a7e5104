/*
 * Names Windows releases, numbered from zero in order except the last member, which is pinned
 * explicitly.
 */
namespace Privonex.Ads
{
    public enum EOperatingSystem
    {
        WindowsXP,
        WindowsVista,
        Windows7,
        Windows8,
        Windows10,
        WindowsServer2003,
        WindowsServer2008,
        WindowsServer2012,
        /// <summary>
        /// WindowsServer2012 is 7, so fixing this at 10 leaves 8 and 9 without a name.
        /// </summary>
        WindowsServer2016 = 10
    }
}
