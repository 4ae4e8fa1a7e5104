/*
 * Wraps protobuf-net's Serializer to turn objects into byte arrays and back, logging any exception
 * and returning null or the type's default instead of throwing.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using log4net;
using ProtoBuf;

// ReSharper disable once CheckNamespace
namespace Serialization
{
    internal class ProtoSerializer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static byte[] Serialize<T>(T aBytes)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    Serializer.Serialize(ms, aBytes);
                    // ToArray copies the written bytes, so the returned array stays valid after
                    // the stream is disposed.
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.StrArray.Get(4754), ex);
            }

            // Reached only after a logged failure, so callers must treat null as an error.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static T Deserialize<T>(byte[] aBytes)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(aBytes))
                {
                    return Serializer.Deserialize<T>(ms);
                }
            }
            catch (Exception ex)
            {
                Logging.LogHost.GetLogger().GetLog().Error(Messages.StrArray.Get(4776), ex);
            }

            // Failure yields default(T): null for reference types, a zeroed value for structs.
            return default(T);
        }
    }
}
