/*
 * Frames messages over a named pipe with 4-byte big-endian length prefixes. Strings go as one
 * length plus UTF-8 bytes; packages go as a length-prefixed protobuf head, a length-prefixed body
 * and a tailer holding -1. In the shared-memory variant the body bytes go into a shared memory
 * block and only that block's UTF-8 name travels on the pipe, which ReadPackage resolves back to
 * bytes. Each write is followed by a flush and a wait for the reader to drain the pipe. The public
 * methods catch exceptions, log them and return null or nothing instead of throwing.
 */
using Privonex.IPC.Model;
using Privonex.IPC.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using Privonex.IPC.Core.SharedMemory;
using System.IO.Pipes;
using System.Net;
using AppCore;
using Serialization;
using Privonex.IPC;

namespace PipeTransport
{
    /// <summary>
    /// 命名管道工具类
    /// </summary>
    internal class PipeMessenger
    {
        #region 原始版本
        /// <summary>
        /// 发送字符串
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="pMsg"></param>
        internal static void WriteString(PipeStream stream, string pMsg)
        {
            try
            {
                if (stream != null && stream.IsConnected)
                {
                    // Empty strings are never sent, so a reader never receives a zero length from
                    // this method.
                    if (String.IsNullOrEmpty(pMsg)) return; //不处理空引用
                    byte[] bMsg = System.Text.Encoding.UTF8.GetBytes(pMsg);
                    List<byte> pkg = new List<byte>();
                    //注意，消息长度以网络字节序发送【在小内存模式下需要】
                    pkg.AddRange(GetMsgHead(bMsg.Length));
                    pkg.AddRange(bMsg);
                    // A 5-character ASCII message becomes 9 bytes: a 4-byte length of 5, then the
                    // five characters.
                    PipeWriteBuffer(stream, pkg.ToArray());
                    PipeFlushBuffer(stream);
                    // Blocks until the reading end has consumed the bytes; any exception here is
                    // swallowed inside PipeWaitForPipeDrain.
                    PipeWaitForPipeDrain(stream);
                }
                else
                {
                    LoggerHost.GetLogger().GetLog().Error($"PipeSentString Stream DISCONNECT!!!");
                }
            }
            catch (System.Exception ex)
            {
                LoggerHost.GetLogger().GetLog().Error($"PipeSentString", ex);
            }
        }

        /// <summary>
        /// 接收字符串
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        internal static string ReadString(PipeStream stream)
        {
            try
            {
                if (stream != null && stream.IsConnected)
                {
                    int nReadLen = 0;
                    //① 包头大小int32 固定4个字节
                    int nHeadLen = 4;
                    int nMsgLen = -1; //包头记录的消息大小

                    byte[] bData = null;
                    byte[] bHead = new byte[nHeadLen];
                    // A single Read is expected to return the whole 4-byte prefix; a shorter or
                    // zero result is treated as failure.
                    nReadLen = stream.Read(bHead, 0, nHeadLen);
                    if (nReadLen == 0 || nReadLen != nHeadLen)
                    {
                        LoggerHost.GetLogger().GetLog().Error($"读取字符串包头失败");
                        return null;
                    }
                    //② 解析报文长度
                    nMsgLen = GetNetByteMsgHead(bHead);

                    //③ 根据长度读取包体数据
                    byte[] bData_;
                    // PipeReadFull keeps reading until nMsgLen bytes arrive, so a message split
                    // over several reads is still collected.
                    nReadLen = PipeReadFull(stream, bData_ = new byte[nMsgLen], nMsgLen);
                    // A zero length also lands here, so an empty message would be reported as a
                    // failure.
                    if (nReadLen == 0 || nReadLen != nMsgLen)
                    {
                        LoggerHost.GetLogger().GetLog().Error($"读取字符串数据失败");
                        return null;
                    }
                    bData = bData_;
                    string sContent = System.Text.Encoding.UTF8.GetString(bData);
                    return sContent;
                }
                else
                {
                    LoggerHost.GetLogger().GetLog().Error($"读取字符串源为空引用");
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                LoggerHost.GetLogger().GetLog().Error($"读取字符串异常", ex);
                return null;
            }
        }

        /// <summary>
        /// 发送包
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="pMsgPackage"></param>
        internal static void WritePackage(PipeStream stream, IpcMsgPackage pMsgPackage)
        {
            try
            {
                if (stream != null && stream.IsConnected)
                {
                    if (pMsgPackage == null) return;
                    // Only heads marked as plain pipe protocol are sent here; shared-memory
                    // packages go through WriteSharedPackage and anything else is dropped without
                    // logging.
                    if (pMsgPackage.Head == null || pMsgPackage.Head.P != EPipeProtocol.Pipe) return; //仅支持命名管道
                    List<byte> pkg = new List<byte>();
                    //将对象序列化为字节数组
                    byte[] bHead = ProtoSerializer.Serialize<IpcMsgHead>(pMsgPackage.Head);
                    //包头
                    //注意，消息长度以网络字节序发送【在小内存模式下需要】
                    pkg.AddRange(GetMsgHead(bHead.Length));
                    pkg.AddRange(bHead);
                    //如果Data仅作为响应方式，将无数据
                    if (pMsgPackage.Data == null || pMsgPackage.Data.Length == 0)
                    {
                        // A zero body length tells ReadPackage to skip the body and leave Data
                        // null.
                        pkg.AddRange(GetMsgHead(0));
                    }
                    else
                    {
                        //body
                        pkg.AddRange(GetMsgHead(pMsgPackage.Data.Length));
                        pkg.AddRange(pMsgPackage.Data);
                    }
                    //包尾
                    pkg.AddRange(GetMsgHead(-1));
                    // For a 10-byte head and a 3-byte body the buffer is 4+10+4+3+4 = 25 bytes,
                    // written in one call.
                    PipeWriteBuffer(stream, pkg.ToArray());
                    PipeFlushBuffer(stream);
                    PipeWaitForPipeDrain(stream);
                }
                else
                {
                    LoggerHost.GetLogger().GetLog().Error($"发送包, 异常 stream 为 null");
                }
            }
            catch (System.Exception ex)
            {
                LoggerHost.GetLogger().GetLog().Error($"发送包", ex);
            }
        }

        /// <summary>
        /// 发送共享内存包
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="pMsgPackage"></param>
        internal static void WriteSharedPackage(PipeStream stream, IpcMsgPackage pMsgPackage)
        {
            try
            {
                if (stream != null && stream.IsConnected)
                {
                    if (pMsgPackage == null) return;
                    // Mirrors WritePackage but only for heads marked as shared memory.
                    if (pMsgPackage.Head == null || pMsgPackage.Head.P != EPipeProtocol.Memory) return; //仅支持共享内存
                    List<byte> pkg = new List<byte>();
                    //将对象序列化为字节数组
                    byte[] bHead = ProtoSerializer.Serialize<IpcMsgHead>(pMsgPackage.Head);
                    //包头
                    //注意，消息长度以网络字节序发送【在小内存模式下需要】
                    pkg.AddRange(GetMsgHead(bHead.Length));
                    pkg.AddRange(bHead);
                    if (pMsgPackage.Data == null || pMsgPackage.Data.Length == 0)
                    {
                        // With no data nothing goes into shared memory, and the frame matches an
                        // empty plain package.
                        pkg.AddRange(GetMsgHead(0));
                        //包尾
                        pkg.AddRange(GetMsgHead(-1));
                        PipeWriteBuffer(stream, pkg.ToArray());
                        PipeFlushBuffer(stream);
                        PipeWaitForPipeDrain(stream);
                    }
                    else
                    {
                        // A new name is generated for each send, and that name is what the frame
                        // carries in place of the data.
                        string memory_id_name = IdGenerator.NewStringId();
                        // The data is in shared memory before its name is written to the pipe, so
                        // a reader that gets the name can look the block up.
                        SharedMemoryHelper.WriteBuffer(memory_id_name, pMsgPackage.Data, -1);
                        byte[] bData = System.Text.Encoding.UTF8.GetBytes(memory_id_name);
                        //body
                        pkg.AddRange(GetMsgHead(bData.Length));
                        pkg.AddRange(bData);
                        //包尾
                        pkg.AddRange(GetMsgHead(-1));
                        PipeWriteBuffer(stream, pkg.ToArray());
                        PipeFlushBuffer(stream);
                        PipeWaitForPipeDrain(stream);
                        //发送后直接释放映射引用
                        SharedMemoryHelper.CloseWriteBuffer(memory_id_name);
                    }
                }
                else
                {
                    LoggerHost.GetLogger().GetLog().Error($"发送包, 异常 stream 为 null");
                }
            }
            catch (System.Exception ex)
            {
                LoggerHost.GetLogger().GetLog().Error($"发送包", ex);
            }
        }

        /// <summary>
        /// 接收包
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        internal static IpcMsgPackage ReadPackage(PipeStream stream)
        {
            try
            {
                // Created before the checks; returned only when a whole frame is read, otherwise
                // null.
                IpcMsgPackage pMsgPackage = new IpcMsgPackage();
                if (stream != null && stream.IsConnected)
                {
                    int nMsgHeadMsgLen = -1; //包头记录的消息大小
                    //① 包头大小int32 固定4个字节
                    int nHeadLen = 4;
                    byte[] bHeadLen = new byte[nHeadLen];
                    int nReadLen = stream.Read(bHeadLen, 0, nHeadLen);
                    // Zero bytes means the other end closed the pipe, so null is returned without
                    // logging; a partial read is logged as an error.
                    if (nReadLen == 0) //DISCONNECTED
                    {
                        return null;
                    }
                    else if (nReadLen != nHeadLen)
                    {
                        LoggerHost.GetLogger().GetLog().Error($"读取包头长度失败");
                        return null;
                    }
                    nMsgHeadMsgLen = GetNetByteMsgHead(bHeadLen);
                    byte[] bHead = null;
                    byte[] bHead_ = new byte[nMsgHeadMsgLen];
                    // The head is read with a single Read rather than PipeReadFull, so it must
                    // arrive in one piece to pass the length check.
                    nReadLen = stream.Read(bHead_, 0, nMsgHeadMsgLen);
                    if (nReadLen == 0) //DISCONNECTED
                    {
                        return null;
                    }
                    else if (nReadLen != nMsgHeadMsgLen)
                    {
                        LoggerHost.GetLogger().GetLog().Error($"读取包头数据失败");
                        return null;
                    }
                    bHead = bHead_;
                    //包头
                    pMsgPackage.Head = ProtoSerializer.Deserialize<IpcMsgHead>(bHead);
                    if (pMsgPackage.Head == null)
                    {
                        LoggerHost.GetLogger().GetLog().Error($"读取管道包头失败");
                        return null;
                    }
                    //第二个消息体长度
                    int nMsgBodyMsgLen = -1;
                    //② 包头大小int32 固定4个字节
                    byte[] bHead_4 = new byte[nHeadLen];
                    nReadLen = stream.Read(bHead_4, 0, nHeadLen);
                    if (nReadLen == 0) //DISCONNECTED
                    {
                        return null;
                    }
                    else if (nReadLen != nHeadLen)
                    {
                        LoggerHost.GetLogger().GetLog().Error($"读取包4头失败");
                        return null;
                    }
                    //② 解析报文长度
                    nMsgBodyMsgLen = GetNetByteMsgHead(bHead_4);
                    byte[] bData = null;
                    //③ 根据类型读取包体数据
                    if (nMsgBodyMsgLen > 0)
                    {
                        // A protocol value other than Pipe or Memory falls through with bData
                        // still null, so Data ends up null.
                        switch (pMsgPackage.Head.P)
                        {
                            case EPipeProtocol.Pipe:
                                {
                                    byte[] bBody = new byte[nMsgBodyMsgLen];
                                    // Plain bodies are read with PipeReadFull so a body split over
                                    // several reads is still collected.
                                    nReadLen = PipeReadFull(stream, bBody, nMsgBodyMsgLen);
                                    if (nReadLen == 0) //DISCONNECTED
                                    {
                                        return null;
                                    }
                                    else if (nReadLen != nMsgBodyMsgLen)
                                    {
                                        LoggerHost.GetLogger().GetLog().Error($"读取包体失败");
                                        return null;
                                    }
                                    bData = bBody;
                                    break;
                                }
                            case EPipeProtocol.Memory:
                                {
                                    byte[] bData_ = new byte[nMsgBodyMsgLen];
                                    // Here the body is the UTF-8 name of a shared memory block, as
                                    // written by WriteSharedPackage, read with one Read call.
                                    nReadLen = stream.Read(bData_, 0, nMsgBodyMsgLen); //MemoryID char串
                                    if (nReadLen == 0) //DISCONNECTED
                                    {
                                        return null;
                                    }
                                    else if (nReadLen != nMsgBodyMsgLen)
                                    {
                                        LoggerHost.GetLogger().GetLog().Error($"读取包体失败");
                                        return null;
                                    }
                                    string memory_id_name = System.Text.Encoding.UTF8.GetString(bData_);
                                    byte[] bShared;
                                    // The real data is fetched from the named block; if that fails
                                    // the whole package is dropped with null.
                                    if (!SharedMemoryHelper.ReadBuffer(memory_id_name, out bShared, 100))
                                    {
                                        LoggerHost.GetLogger().GetLog().Error($"读取共享包体失败");
                                        return null;
                                    }
                                    bData = bShared;
                                    break;
                                }
                        }
                        pMsgPackage.Data = bData;
                    }
                    //④ 包尾的 4个字节 尾巴值忽略
                    int nTailerLen = 4;
                    byte[] bTailer = new byte[nTailerLen];
                    // The tailer is consumed so the next call starts at a length prefix; its value
                    // and the byte count read are not checked.
                    stream.Read(bTailer, 0, nTailerLen);
                    return pMsgPackage;
                }
                else
                {
                    LoggerHost.GetLogger().GetLog().Error($"读取包,异常 Stream 为 null");
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                LoggerHost.GetLogger().GetLog().Error($"读取包,异常", ex);
                return null;
            }
        }


        #region 管道IO操作


        /// <summary>
        /// 向管道写发送消息
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="bData"></param>
        private static void PipeWriteBuffer(PipeStream stream, byte[] bData)
        {
            // Exceptions are caught and dropped without logging, so after a failed write the
            // caller still goes on to flush and drain.
            try
            {
                if (stream != null && stream.IsConnected)
                {
                    stream.Write(bData, 0, bData.Length);
                }
                else
                {
                    LoggerHost.GetLogger().GetLog().Error($"发送文本包,异常 Stream 为空引用");
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Like PipeWriteBuffer, checks the connection first and swallows any exception without
        /// logging.
        /// </summary>
        private static void PipeFlushBuffer(PipeStream stream)
        {
            try
            {
                if (stream != null && stream.IsConnected)
                {
                    stream.Flush();
                }
                else
                {
                    LoggerHost.GetLogger().GetLog().Error($"刷新文本包,异常 Stream 为空引用");
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Wraps WaitForPipeDrain, which blocks until the reading end has read all written bytes;
        /// exceptions are dropped here too.
        /// </summary>
        private static void PipeWaitForPipeDrain(PipeStream stream)
        {
            try
            {
                if (stream != null && stream.IsConnected)
                {
                    stream.WaitForPipeDrain();
                }
                else
                {
                    LoggerHost.GetLogger().GetLog().Error($"等待文本包,异常 Stream 为空引用");
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 循环读取直到读满指定长度或管道断开
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="bBuffer"></param>
        /// <param name="nCount"></param>
        /// <returns></returns>
        private static int PipeReadFull(PipeStream stream, byte[] bBuffer, int nCount)
        {
            // For nCount 0 the loop never runs and 0 is returned, which ReadString treats as a
            // failure.
            int nTotal = 0;
            // Stops early only when Read gives 0, meaning the pipe closed; with nCount 10 and
            // reads of 6 and 4 it returns 10, with 6 then 0 it returns 6.
            while (nTotal < nCount)
            {
                int nRead = stream.Read(bBuffer, nTotal, nCount - nTotal);
                if (nRead == 0) break;
                nTotal += nRead;
            }
            return nTotal;
        }

        #endregion

        /// <summary>
        /// 将消息长度转换为字节数组,并转换为[网络字节序]
        /// </summary>
        /// <param name="nMsgBodyBufSize"></param>
        /// <returns></returns>
        private static byte[] GetMsgHead(int nMsgBodyBufSize)
        {
            try
            {
                // HostToNetworkOrder reverses the bytes on a little-endian host, so 5 is written
                // as 00 00 00 05 and -1 as FF FF FF FF.
                byte[] bMsgHead = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(nMsgBodyBufSize));
                return bMsgHead;
            }
            catch (System.Exception ex)
            {
                LoggerHost.GetLogger().GetLog().Error($"转换字节数组异常", ex);
                return null;
            }
        }

        /// <summary>
        /// 从长度字节数组中获取消息字节长度[网络字节序]
        /// </summary>
        /// <param name="bMsgHead"></param>
        /// <returns></returns>
        private static int GetNetByteMsgHead(byte[] bMsgHead)
        {
            try
            {
                // Reverses GetMsgHead: the first four bytes are read as a big-endian int, so 00 00
                // 01 00 gives 256.
                int nMsgBufLen = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(bMsgHead, 0));
                return nMsgBufLen;
            }
            catch (System.Exception ex)
            {

                LoggerHost.GetLogger().GetLog().Error($"解析字节数组存储的消息长度异常", ex);
                // For head and string lengths, -1 makes the caller's array allocation throw into
                // its own catch; for a body length it simply skips the body.
                return -1;
            }
        }

        #endregion


    }
}
