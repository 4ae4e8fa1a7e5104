/*
 * Turns result headers and whole results into JSON text through MyJson.SerializeObject. The
 * head-only methods serialize just info.head. The full methods serialize the entire object. Every
 * method returns an empty string instead of throwing when its input is null or serialization
 * fails, and it logs the exception in the failure case.
 */
using System;
using Privonex.MainSDK.V2;
using Pro.Common;

namespace Serialization.Results
{
    internal class ResultSerializer
    {
        internal static string ToJsonA(ResultHeader info)
        {
            try
            {
                // An empty string stands for both a null input and a failed serialization, so
                // callers cannot tell the two apart.
                if (info == null)
                {
                    return string.Empty;
                }
                return MyJson.SerializeObject(info);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RH.ApiToJsonH", ex);
                return string.Empty;
            }
        }

        //
        // 摘要:
        //     忽略body内容
        internal static string SerializeTypedResultHead<T>(Result<T> info) where T : class, new()
        {
            try
            {
                // A result whose head is null is treated like a null result. The body is never
                // passed to the serializer, whatever it holds.
                if (info == null || info.head == null)
                {
                    return string.Empty;
                }
                return MyJson.SerializeObject(info.head);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RH.ApiToJsonH", ex);
                return string.Empty;
            }
        }

        //
        // 摘要:
        //     忽略body内容
        internal static string SerializeResultHead(Result info)
        {
            try
            {
                // This is the non-generic counterpart of the typed head method, with the same null
                // handling and log tag.
                if (info == null || info.head == null)
                {
                    return string.Empty;
                }
                return MyJson.SerializeObject(info.head);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RH.ApiToJsonH", ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Serializes the whole generic result, head and body together, so the output grows with
        /// the body's size.
        /// </summary>
        internal static string SerializeTypedResult<T>(Result<T> response) where T : class, new()
        {
            try
            {
                if (response == null)
                {
                    return string.Empty;
                }
                return MyJson.SerializeObject(response);
            }
            catch (Exception ex)
            {
                // The full-result methods log under a different tag from the head-only ones, which
                // keeps their failures apart in the log.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RH.ApiToJsonS", ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// This is the non-generic twin of SerializeTypedResult, with the same null and failure
        /// handling.
        /// </summary>
        internal static string SerializeResult(Result response)
        {
            try
            {
                if (response == null)
                {
                    return string.Empty;
                }
                return MyJson.SerializeObject(response);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RH.ApiToJsonS", ex);
                return string.Empty;
            }
        }
    }
}
