// Stand-in: no file defines or describes the shell's security check; it refuses, so the start it guards stays closed.
namespace Privonex.ClientShell.V2.Shell.Manager
{
    public static class ClientSecurity
    {
        public static bool CheckExceptionSearch()
        {
            return false;
        }
    }
}
