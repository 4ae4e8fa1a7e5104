namespace Privonex.IPC.Core.Extensions
{
    internal class ConsoleMessage
    {
        internal const string Server_Name_Empty = "Server name is empty.";

        internal const string Same_Name_Server_Exist = "A server with the same name already exists.";

        internal const string Start_Server_Error = "Start server error.";

        internal const string ServerHandler_ClientMessage_Error = "ServerHandler_ClientMessage error.";
    }
}
