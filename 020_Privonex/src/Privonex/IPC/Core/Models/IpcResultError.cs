/*
 * Provides ready-made IpcResult values grouped by where a failure arises: System, Server and
 * Request. Each group has a plain form returning IpcResult and a generic form returning
 * IpcResult<T>. The two forms of a group carry the same status, code and message. Codes fall in
 * bands: 0 to 6 for System, 10 to 12 for Server, and 100 to 102 for Request. Every getter builds a
 * new instance on each read, so changing a returned result does not affect later reads.
 */
using Privonex.IPC.Core.MyEnums;

namespace Privonex.IPC.Core.Models
{
    /// <summary>
    /// Holds only the nested groups. Because one nested class is named System, the simple name
    /// System inside IpcResultError resolves to that class, not to the System namespace. Any
    /// framework type referenced here would therefore need global::System.
    /// </summary>
    public class IpcResultError
    {
        #region System
        public class System<T> where T : class, new()
        {
            /// <summary>
            ///     非同步無需等待回傳(成功)
            /// </summary>
            public static IpcResult<T> NoWaitReturn
            {
                get
                {
                    // Although it sits among the errors, this entry carries EIpcStatus.Success
                    // with code 0. It is the only entry in the file that is not a failure.
                    return new IpcResult<T>(EIpcStatus.Success, 0, "Default Error Success");
                }
            }


            /// <summary>
            ///     一般錯誤
            /// </summary>
            public static IpcResult<T> Error
            {
                get
                {
                    // Code 1 is the general failure. The more specific System causes use codes 2
                    // to 6, so a check for a particular cause must compare the code, not only the
                    // Failure status.
                    return new IpcResult<T>(EIpcStatus.Failure, 1, "Error");
                }
            }


            /// <summary>
            ///     空資料
            /// </summary>
            public static IpcResult<T> DataIsNull
            {
                get
                {
                    // Code 2 has the same message text as Request.DataIsNull (code 100). Only the
                    // code tells a system-level empty payload from a request-level one.
                    return new IpcResult<T>(EIpcStatus.Failure, 2, "DataIsNull");
                }
            }

            /// <summary>
            ///     Data Illegal
            /// </summary>
            public static IpcResult<T> DataIllegal
            {
                get
                {
                    return new IpcResult<T>(EIpcStatus.Failure, 3, "Data Illegal");
                }
            }

            /// <summary>
            ///     Connection Is Empty
            /// </summary>
            public static IpcResult<T> ConnIsNull
            {
                get
                {
                    // Codes 4 and 5 separate a connection that is absent from one that exists but
                    // has disconnected.
                    return new IpcResult<T>(EIpcStatus.Failure, 4, "Connection Is Empty");
                }
            }

            /// <summary>
            ///     Connection Is Disconnect
            /// </summary>
            public static IpcResult<T> ConnIsDisconnect
            {
                get
                {
                    return new IpcResult<T>(EIpcStatus.Failure, 5, "Connection Is Disconnect");
                }
            }

            /// <summary>
            ///     Delivery is Timeout
            /// </summary>
            public static IpcResult<T> IsTimeout
            {
                get
                {
                    // The System band ends at 6, which leaves 7 to 9 free below the Server band at
                    // 10.
                    return new IpcResult<T>(EIpcStatus.Failure, 6, "Delivery is Timeout");
                }
            }
        }
        #endregion

        #region System
        /// <summary>
        /// Matches System&lt;T&gt; entry for entry, using the non-generic IpcResult. A change to a
        /// code or message in one should be made in the other so the two stay aligned.
        /// </summary>
        public class System
        {
            /// <summary>
            ///     非同步無需等待回傳(成功)
            /// </summary>
            public static IpcResult NoWaitReturn
            {
                get
                {
                    return new IpcResult(EIpcStatus.Success, 0, "Default Error Success");
                }
            }


            /// <summary>
            ///     一般錯誤
            /// </summary>
            public static IpcResult Error
            {
                get
                {
                    return new IpcResult(EIpcStatus.Failure, 1, "Error");
                }
            }


            /// <summary>
            ///     空資料
            /// </summary>
            public static IpcResult DataIsNull
            {
                get
                {
                    return new IpcResult(EIpcStatus.Failure, 2, "DataIsNull");
                }
            }

            /// <summary>
            ///     Data Illegal
            /// </summary>
            public static IpcResult DataIllegal
            {
                get
                {
                    return new IpcResult(EIpcStatus.Failure, 3, "Data Illegal");
                }
            }

            /// <summary>
            ///     Connection Is Empty
            /// </summary>
            public static IpcResult ConnIsNull
            {
                get
                {
                    return new IpcResult(EIpcStatus.Failure, 4, "Connection Is Empty");
                }
            }
            /// <summary>
            ///     Connection Is Disconnect
            /// </summary>
            public static IpcResult ConnIsDisconnect
            {
                get
                {
                    return new IpcResult(EIpcStatus.Failure, 5, "Connection Is Disconnect");
                }
            }
            /// <summary>
            ///     Delivery is Timeout
            /// </summary>
            public static IpcResult IsTimeout
            {
                get
                {
                    return new IpcResult(EIpcStatus.Failure, 6, "Delivery is Timeout");
                }
            }
        }
        #endregion


        #region Server
        /// <summary>
        /// Server failures use codes 10 to 12. Codes 10 and 11 concern the name supplied, and 12
        /// reports a server that has not started.
        /// </summary>
        public class Server<T> where T : class, new()
        {
            /// <summary>
            ///     Name是空值
            /// </summary>
            public static IpcResult<T> NameEmpty
            {
                get
                {
                    return new IpcResult<T>(EIpcStatus.Failure, 10, "Name is empty");
                }
            }
            /// <summary>
            ///     Name已存在
            /// </summary>
            public static IpcResult<T> NameExist
            {
                get
                {
                    // Code 11 reports a name that is already taken, whereas code 10 reports an
                    // empty one.
                    return new IpcResult<T>(EIpcStatus.Failure, 11, "Name is exist");
                }
            }
            /// <summary>
            ///     Server不存在
            /// </summary>
            public static IpcResult<T> NotStart
            {
                get
                {
                    return new IpcResult<T>(EIpcStatus.Failure, 12, "Server not start");
                }
            }
        }
        #endregion

        #region Server
        /// <summary>
        /// Non-generic form of Server&lt;T&gt;, with the same codes and messages.
        /// </summary>
        public class Server
        {
            /// <summary>
            ///     Name是空值
            /// </summary>
            public static IpcResult NameEmpty
            {
                get
                {
                    return new IpcResult(EIpcStatus.Failure, 10, "Name is empty");
                }
            }
            /// <summary>
            ///     Name已存在
            /// </summary>
            public static IpcResult NameExist
            {
                get
                {
                    return new IpcResult(EIpcStatus.Failure, 11, "Name is exist");
                }
            }
            /// <summary>
            ///     Server不存在
            /// </summary>
            public static IpcResult NotStart
            {
                get
                {
                    return new IpcResult(EIpcStatus.Failure, 12, "Server not start");
                }
            }
        }
        #endregion

        #region Request
        /// <summary>
        /// Request failures use codes 100 to 102, well apart from the System and Server bands, so a
        /// code alone shows which group it belongs to.
        /// </summary>
        public class Request
        {
            /// <summary>
            ///     空資料
            /// </summary>
            public static IpcResult DataIsNull
            {
                get
                {
                    return new IpcResult(EIpcStatus.Failure, 100, "DataIsNull");
                }
            }

            /// <summary>
            ///     路由無效
            /// </summary>
            public static IpcResult InvalidRouting
            {
                get
                {
                    // Code 101 flags an invalid route and code 102 an invalid action, which lets a
                    // caller tell which part of the request was rejected.
                    return new IpcResult(EIpcStatus.Failure, 101, "Invalid routing");
                }
            }

            /// <summary>
            ///     方法無效
            /// </summary>
            public static IpcResult InvalidAction
            {
                get
                {
                    return new IpcResult(EIpcStatus.Failure, 102, "Invalid action");
                }
            }
        }
        #endregion


        #region Request
        /// <summary>
        /// Generic form of Request, with the same codes 100 to 102 and messages as the plain form.
        /// </summary>
        public class Request<T> where T : class, new()
        {
            /// <summary>
            ///     空資料
            /// </summary>
            public static IpcResult<T> DataIsNull
            {
                get
                {
                    return new IpcResult<T>(EIpcStatus.Failure, 100, "DataIsNull");
                }
            }

            /// <summary>
            ///     路由無效
            /// </summary>
            public static IpcResult<T> InvalidRouting
            {
                get
                {
                    return new IpcResult<T>(EIpcStatus.Failure, 101, "Invalid routing");
                }
            }

            /// <summary>
            ///     方法無效
            /// </summary>
            public static IpcResult<T> InvalidAction
            {
                get
                {
                    // Code 102 is the highest code defined in this file.
                    return new IpcResult<T>(EIpcStatus.Failure, 102, "Invalid action");
                }
            }
        }
        #endregion
    }
}
