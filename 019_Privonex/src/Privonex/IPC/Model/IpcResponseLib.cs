/*
 * Supplies ready-made IpcResponse values for system, server and client outcomes, each pairing an
 * EIpcStatus with a numeric code and an EIpcBaseStr text. Every property getter builds a new
 * IpcResponse on each read instead of returning one shared instance. Failure codes fall into
 * ranges by side: 1 for system, 10 to 18 for server and 100 to 107 for client. Code 0 is the one
 * success value, used on both sides.
 */
namespace Privonex.IPC.Model
{
    public class IpcResponseLib
    {
        public class System
        {
            /// <summary>
            /// Code 1 lies below the server range starting at 10, so within this catalog it
            /// overlaps no server or client code.
            /// </summary>
            public static IpcResponse Error { get { return new IpcResponse(Enums.EIpcStatus.Failure, 1, EIpcBaseStr.IpcSystemError); } }
        }

        public class Server
        {
            /// <summary>
            /// This is the only server entry with Success status. Code 0 pairs with the
            /// IpcAsyncSend text, so a caller that checks status treats it as success, not failure.
            /// </summary>
            public static IpcResponse NoResponse         { get { return new IpcResponse(Enums.EIpcStatus.Success, 0,  EIpcBaseStr.IpcAsyncSend); } }
            /// <summary>
            /// Server failure codes run consecutively from 10 to 18, leaving 19 to 99 unused by
            /// this catalog.
            /// </summary>
            public static IpcResponse NotStart           { get { return new IpcResponse(Enums.EIpcStatus.Failure, 10, EIpcBaseStr.IpcServerNotStart); } }
            public static IpcResponse ClientNonExist     { get { return new IpcResponse(Enums.EIpcStatus.Failure, 11, EIpcBaseStr.IpcClientNonExist); } }
            public static IpcResponse SendDataIsNull     { get { return new IpcResponse(Enums.EIpcStatus.Failure, 12, EIpcBaseStr.IpcSendDataIsNull); } }
            public static IpcResponse SendMsgFail        { get { return new IpcResponse(Enums.EIpcStatus.Failure, 13, EIpcBaseStr.IpcSendMsgFail); } }
            public static IpcResponse ResponseTimeout    { get { return new IpcResponse(Enums.EIpcStatus.Failure, 14, EIpcBaseStr.IpcResponseTimeout); } }
            public static IpcResponse ResponseDataIsNull { get { return new IpcResponse(Enums.EIpcStatus.Failure, 15, EIpcBaseStr.IpcResponseDataIsNull); } }
            public static IpcResponse ResponseDataIllegal{ get { return new IpcResponse(Enums.EIpcStatus.Failure, 16, EIpcBaseStr.IpcResponseDataIllegal); } }
            public static IpcResponse RecvDataIllegal    { get { return new IpcResponse(Enums.EIpcStatus.Failure, 17, EIpcBaseStr.IpcRecvDataIllegal); } }
            public static IpcResponse RecvDataIsNull     { get { return new IpcResponse(Enums.EIpcStatus.Failure, 18, EIpcBaseStr.IpcRecvDataIsNull); } }

        }

        /// <summary>
        /// Client has the same entries as Server, except that NotStart and ClientNonExist are
        /// replaced by NotConnect and the failure codes move into the hundreds.
        /// </summary>
        public class Client
        {
            public static IpcResponse NoResponse { get { return new IpcResponse(Enums.EIpcStatus.Success, 0,   EIpcBaseStr.IpcAsyncSend); } }
            /// <summary>
            /// The texts are shared with Server, so only the code tells them apart; for example,
            /// Server.SendMsgFail is 13 and Client.SendMsgFail is 102.
            /// </summary>
            public static IpcResponse NotConnect { get { return new IpcResponse(Enums.EIpcStatus.Failure, 100, EIpcBaseStr.IpcClientNotConnect); } }
            public static IpcResponse SendDataIsNull { get { return new IpcResponse(Enums.EIpcStatus.Failure, 101, EIpcBaseStr.IpcSendDataIsNull); } }
            public static IpcResponse SendMsgFail { get { return new IpcResponse(Enums.EIpcStatus.Failure, 102, EIpcBaseStr.IpcSendMsgFail); } }
            public static IpcResponse ResponseTimeout { get { return new IpcResponse(Enums.EIpcStatus.Failure, 103, EIpcBaseStr.IpcResponseTimeout); } }
            public static IpcResponse ResponseDataIsNull { get { return new IpcResponse(Enums.EIpcStatus.Failure, 104, EIpcBaseStr.IpcResponseDataIsNull); } }
            public static IpcResponse ResponseDataIllegal { get { return new IpcResponse(Enums.EIpcStatus.Failure, 105, EIpcBaseStr.IpcResponseDataIllegal); } }
            public static IpcResponse RecvDataIllegal       { get { return new IpcResponse(Enums.EIpcStatus.Failure, 106, EIpcBaseStr.IpcRecvDataIllegal); } }
            public static IpcResponse RecvDataIsNull        { get { return new IpcResponse(Enums.EIpcStatus.Failure, 107, EIpcBaseStr.IpcRecvDataIsNull); } }
        }
    }
}
