/*
 * Frames strings and IPC message packages over a pipe stream using 4-byte big-endian length
 * prefixes, and parses them back on the other side. A string frame is [length][UTF-8 text]; a
 * package frame is [head length][serialized head][data length][data or shared-memory name][-1
 * trailer], where the head's P field decides whether the data travels in the pipe or through
 * SharedMemoryHelper. Writers build the whole frame in memory, send it in one write, flush, then
 * wait for the peer to drain it, and swallow errors. Readers return null on any short read or
 * failure, so neither side throws to its caller.
 */
using Privonex.IPC.Core.Enums;
using Privonex.IPC.Core.Model;
using Privonex.IPC.Core.SharedMemory;
using Privonex.IPC;
using Logging;
using Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Net;
using System.Text;

namespace Registry
{
    /// <summary>
    /// 管道消息包工具类
    /// </summary>
    internal class PipeMessenger
    {
        #region 字符串交互

        /// <summary>
        /// 发送命令数据包（注意是二进制数据）
        /// </summary>
        /// <param name="aPipe">命令管道</param>
        /// <param name="aText">发送的字符串</param>
        internal static void WriteString(PipeStream aPipe, string aText)
        {
            try
            {
                // Nothing is sent when the pipe is null or disconnected or the text is null or
                // empty, so a reader never receives a zero-length string frame.
                if (aPipe != null && aPipe.IsConnected)
                {
                    if (string.IsNullOrEmpty(aText))
                    {
                        return;
                    }
                    // The prefix counts UTF-8 bytes, not characters: "你好" encodes to 6 bytes, so
                    // the frame is 00 00 00 06 followed by those 6 bytes.
                    var buffs = Encoding.UTF8.GetBytes(aText);
                    List<byte> bufferFact = new List<byte>();
                    // 1、再写入数据体长度
                    bufferFact.AddRange(ToNetworkBytes(buffs.Length));
                    // 2、接着写入定长数据体
                    bufferFact.AddRange(buffs);
                    // 写入数据
                    WriteBytes(aPipe, bufferFact.ToArray());
                    // 清理缓冲
                    FlushPipe(aPipe);
                    // 等待管道数据被服务端完全接收
                    WaitForDrain(aPipe);
                }
                else
                {
                    LogHost.GetLogger().GetLog().Error("命令管道已关闭");
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("发送命令数据包异常", e);
            }
        }

        /// <summary>
        /// 获取命令数据包字符串
        /// </summary>
        /// <param name="aPipe">命令管道</param>
        /// <returns>字符串</returns>
        internal static string ReadString(PipeStream aPipe)
        {
            var suc = 0;
            var einBufferSize = 4;
            var einSize = -1;
            byte[] einBuffer = null;
            try
            {
                if (aPipe != null && aPipe.IsConnected)
                {
                    var numBytesRead = new byte[einBufferSize];
                    // The 4-byte prefix must arrive in a single Read; a shorter result, including
                    // 0 at end of stream, returns null.
                    suc = aPipe.Read(numBytesRead, 0, einBufferSize);
                    if (suc == 0
                        || suc != einBufferSize)
                    {
                        LogHost.GetLogger().GetLog().Error("读取命令管道长度数据出现异常！");
                        return null;
                    }

                    einSize = ToHostInt(numBytesRead);
                    // A negative decoded length makes ReadBytes throw, which the catch turns into
                    // null; a zero length yields an empty array that the next check rejects.
                    var bodyData = ReadBytes(aPipe, einSize);
                    suc = bodyData.Length;
                    if (suc == 0
                        || suc != einSize)
                    {
                        LogHost.GetLogger().GetLog().Error("读取命令管道长度数据出现异常！");
                        return null;
                    }
                    einBuffer = bodyData;
                    return Encoding.UTF8.GetString(einBuffer);
                }
                else
                {
                    LogHost.GetLogger().GetLog().Error("命令管道已关闭");
                    return null;
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("解析命令数据包时出现异常！", e);
                return null;
            }
        }

        #endregion 字符串交互

        #region 消息交互

        /// <summary>
        /// 发送命令数据包（注意是消息数据）
        /// </summary>
        /// <param name="aPipe">命令管道</param>
        /// <param name="aIpcMsgPackage">消息包</param>
        internal static void WritePackage(PipeStream aPipe, IpcMsgPackage aIpcMsgPackage)
        {
            try
            {
                if (aPipe != null && aPipe.IsConnected)
                {
                    // A null package, a missing head or a head whose protocol is not Pipe is
                    // dropped without a log entry; Memory heads go through WritePackageViaMemory.
                    if (aIpcMsgPackage == null)
                    {
                        return;
                    }
                    // 协议验证
                    if (aIpcMsgPackage.Head == null
                        || aIpcMsgPackage.Head.P != EPipeProtocol.Pipe)
                    {
                        return;
                    }
                    // Example for a 20-byte head and 5 data bytes: 00 00 00 14, the 20 head bytes,
                    // 00 00 00 05, the 5 data bytes, then FF FF FF FF, 37 bytes in all.
                    List<byte> bufferFact = new List<byte>();
                    // 消息头定长
                    byte[] headByte = ProtoSerializer.Serialize(aIpcMsgPackage.Head);
                    // 1、首先写入消息头数据体长度
                    bufferFact.AddRange(ToNetworkBytes(headByte.Length));
                    // 2、接着写入消息头定长数据体
                    bufferFact.AddRange(headByte);
                    // 3、其次是数据体长度
                    var buffs = aIpcMsgPackage.Data;
                    // Null and empty data are both sent as a zero length with no body; ReadPackage
                    // then leaves Data unassigned.
                    if (buffs == null || buffs.Length == 0)
                    {
                        bufferFact.AddRange(ToNetworkBytes(0));
                    }
                    else
                    {
                        bufferFact.AddRange(ToNetworkBytes(aIpcMsgPackage.Data.Length));
                        // 4、接着写入定长数据体
                        bufferFact.AddRange(buffs);
                    }
                    // 5、最后是数据标识（务必在最后，表示写入完成，可以读取）
                    bufferFact.AddRange(ToNetworkBytes(-1));
                    // 写入数据
                    WriteBytes(aPipe, bufferFact.ToArray());
                    // 清理缓冲
                    FlushPipe(aPipe);
                    // 等待管道数据被服务端完全接收
                    WaitForDrain(aPipe);
                }
                else
                {
                    LogHost.GetLogger().GetLog().Error("命令管道已关闭");
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("发送命令数据包异常", e);
            }
        }

        /// <summary>
        /// 发送命令数据包（注意是消息数据）
        /// </summary>
        /// <param name="aPipe">命令管道</param>
        /// <param name="aIpcMsgPackage">消息包</param>
        internal static void WritePackageViaMemory(PipeStream aPipe, IpcMsgPackage aIpcMsgPackage)
        {
            try
            {
                if (aPipe != null && aPipe.IsConnected)
                {
                    // Null packages, missing heads and heads whose protocol is not Memory are
                    // dropped silently.
                    if (aIpcMsgPackage == null)
                    {
                        return;
                    }
                    // 协议验证
                    if (aIpcMsgPackage.Head == null
                        || aIpcMsgPackage.Head.P != EPipeProtocol.Memory)
                    {
                        return;
                    }
                    List<byte> bufferFact = new List<byte>();
                    // 消息头定长
                    byte[] headByte = ProtoSerializer.Serialize(aIpcMsgPackage.Head);
                    // 1、首先写入消息头数据体长度
                    bufferFact.AddRange(ToNetworkBytes(headByte.Length));
                    // 2、接着写入消息头定长数据体
                    bufferFact.AddRange(headByte);
                    // 3、先判断有没有数据？没有数据无需写共享内存
                    if (aIpcMsgPackage.Data == null || aIpcMsgPackage.Data.Length == 0)
                    {
                        // 3、其次是数据体长度
                        bufferFact.AddRange(ToNetworkBytes(0));
                        // 5、最后是数据标识（务必在最后，表示写入完成，可以读取）
                        bufferFact.AddRange(ToNetworkBytes(-1));
                        // 写入数据
                        WriteBytes(aPipe, bufferFact.ToArray());
                        // 清理缓冲
                        FlushPipe(aPipe);
                        // 等待管道数据被服务端完全接收
                        WaitForDrain(aPipe);
                    }
                    else
                    {
                        // 写入共享内存
                        var gmp = IdGenerator.NewStringId();
                        // The data goes into a new shared-memory buffer named by a fresh id, with
                        // -1 so no timed close is scheduled; the pipe carries only that id, and
                        // the id's UTF-8 byte length fills the data-length slot.
                        SharedMemoryHelper.WriteBuffer(gmp, aIpcMsgPackage.Data, -1);
                        // 3、其次是数据体长度
                        var buffs = System.Text.Encoding.UTF8.GetBytes(gmp);
                        // The buffer is closed only after WaitForDrain: ReadPackage reads the -1
                        // trailer after its shared-memory read, and draining waits until the peer
                        // has read every byte, trailer included.
                        bufferFact.AddRange(ToNetworkBytes(buffs.Length));
                        // 4、接着写入定长数据体
                        bufferFact.AddRange(buffs);
                        // 5、最后是数据标识（务必在最后，表示写入完成，可以读取）
                        bufferFact.AddRange(ToNetworkBytes(-1));
                        // 写入数据
                        WriteBytes(aPipe, bufferFact.ToArray());
                        // 清理缓冲
                        FlushPipe(aPipe);
                        // 等待管道数据被服务端完全接收
                        WaitForDrain(aPipe);
                        // 为了安全起见，关闭共享内存
                        SharedMemoryHelper.CloseWriteBuffer(gmp);
                    }
                }
                else
                {
                    LogHost.GetLogger().GetLog().Error("命令管道已关闭");
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("发送命令数据包异常", e);
            }
        }

        /// <summary>
        /// 获取命令数据包（注意是消息数据）
        /// </summary>
        /// <param name="aPipe">命令管道</param>
        /// <returns>消息包</returns>
        internal static IpcMsgPackage ReadPackage(PipeStream aPipe)
        {
            try
            {
                // The package is filled in field by field; any short read, bad length or failed
                // head parse returns null rather than a partial package.
                var oMsg = new IpcMsgPackage();

                if (aPipe != null && aPipe.IsConnected)
                {
                    // 先读取4Byte消息头数据区长度
                    var einBuffer = -1;
                    var einBufferSize = 4;
                    var einBufferSizeBuffer = new byte[einBufferSize];
                    var readBuffer = aPipe.Read(einBufferSizeBuffer, 0, einBufferSize);
                    // Zero bytes means the writer's end has closed, returned as null without a log
                    // entry; a partial prefix is logged as an error.
                    if (readBuffer == 0)
                    {
                        return null;
                    }
                    if (readBuffer != einBufferSize)
                    {
                        LogHost.GetLogger().GetLog().Error("读取命令管道长度数据出现异常！");
                        return null;
                    }

                    // 转换消息头区长度
                    einBuffer = ToHostInt(einBufferSizeBuffer);
                    byte[] bodyData = null;// 消息体
                    var bodyDataBuffer = ReadBytes(aPipe, einBuffer);
                    var readBody = bodyDataBuffer.Length;
                    if (readBody == 0)
                    {
                        return null;
                    }
                    if (readBody != einBuffer)
                    {
                        LogHost.GetLogger().GetLog().Error("读取命令管道缓冲区头数据出现异常");
                        return null;
                    }
                    bodyData = bodyDataBuffer;
                    // The head is parsed before the data length is read because its P field
                    // decides how the following bytes are interpreted.
                    oMsg.Head = ProtoSerializer.Deserialize<IpcMsgHead>(bodyData);
                    if (oMsg.Head == null)
                    {
                        LogHost.GetLogger().GetLog().Error("解析命令管道消息头时出现异常！");
                        return null;
                    }
                    // 读取消息数据长度
                    var einRealSize = -1;
                    var einRealSizeBuffer = 4;
                    var einDataBytes = new byte[einRealSizeBuffer];
                    var readDataSize = aPipe.Read(einDataBytes, 0, einRealSizeBuffer);
                    if (readDataSize == 0)
                    {
                        return null;
                    }
                    if (readDataSize != einRealSizeBuffer)
                    {
                        LogHost.GetLogger().GetLog().Error("读取命令管道长度数据出现异常！");
                        return null;
                    }

                    einRealSize = ToHostInt(einDataBytes);
                    // 判断是否存在数据体
                    byte[] fulData = null;// 消息数据体
                    // A zero data length skips the body; a negative value is skipped the same way.
                    if (einRealSize > 0)
                    {
                        // 判断用哪种方式传输的
                        switch (oMsg.Head.P)
                        {
                            // Pipe protocol: the length counts the payload bytes themselves, which
                            // are read straight from the pipe.
                            case EPipeProtocol.Pipe:
                                {
                                    var realDataBytes = ReadBytes(aPipe, einRealSize);
                                    var readRealDataSize = realDataBytes.Length;
                                    if (readRealDataSize == 0)
                                    {
                                        return null;
                                    }
                                    if (readRealDataSize != einRealSize)
                                    {
                                        LogHost.GetLogger().GetLog().Error("读取命令管道数据体数据出现异常！");
                                        return null;
                                    }
                                    fulData = realDataBytes;
                                }
                                break;

                            // Memory protocol: the length counts the UTF-8 bytes of a
                            // shared-memory name, which is decoded and read through
                            // SharedMemoryHelper with its 100 ms default timeout.
                            case EPipeProtocol.Memory:
                                {
                                    var einMemoryUnique = ReadBytes(aPipe, einRealSize);
                                    var readMemoryUnique = einMemoryUnique.Length;
                                    if (readMemoryUnique == 0)
                                    {
                                        return null;
                                    }
                                    if (readMemoryUnique != einRealSize)
                                    {
                                        LogHost.GetLogger().GetLog().Error("读取命令管道数据体数据出现异常！");
                                        return null;
                                    }
                                    var uniqueKey = Encoding.UTF8.GetString(einMemoryUnique);
                                    if (SharedMemoryHelper.ReadBuffer(uniqueKey, out byte[] conByte))
                                    {
                                        fulData = conByte;
                                    }
                                    else
                                    {
                                        LogHost.GetLogger().GetLog().Error("获取共享内存数据出现异常");
                                        return null;
                                    }
                                }
                                break;
                        }
                        // A protocol value other than Pipe or Memory leaves fulData null, so Data
                        // is set to null.
                        oMsg.Data = fulData;
                    }
                    // 清理一下剩余的数据标志
                    var einEndBufferSize = 4;
                    var einEndBuffer = new byte[einEndBufferSize];
                    // Consumes the -1 trailer without checking it; on the memory path this read is
                    // what lets the writer's drain wait finish.
                    aPipe.Read(einEndBuffer, 0, einEndBufferSize);
                    return oMsg;
                }
                else
                {
                    LogHost.GetLogger().GetLog().Error("命令管道已关闭");
                    return null;
                }
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("解析命令数据包时出现异常！", e);
                return null;
            }
        }

        #endregion 消息交互

        #region 操作流的方法

        /// <summary>
        /// 读取指定长度的字节数据（按实际收到的数据逐块读取）
        /// </summary>
        /// <param name="aPipe">命令管道</param>
        /// <param name="aCount">需要读取的长度</param>
        /// <returns>实际读取到的字节数据</returns>
        private static byte[] ReadBytes(PipeStream aPipe, int aCount)
        {
            // A negative count throws; the callers' catch blocks turn that into a null result.
            if (aCount < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(aCount));
            }
            using (var ms = new MemoryStream())
            {
                // Reads in chunks of at most 81920 bytes: 200000 bytes take at least 81920 + 81920
                // + 36160, or more reads if the pipe hands over smaller pieces. A count of 0
                // allocates an empty chunk and returns an empty array without reading.
                var chunk = new byte[Math.Min(aCount, 81920)];
                while (ms.Length < aCount)
                {
                    var n = aPipe.Read(chunk, 0, (int)Math.Min(chunk.Length, aCount - ms.Length));
                    // End of stream stops the loop early, so the array may be shorter than aCount;
                    // callers compare its length with the expected count.
                    if (n <= 0)
                    {
                        break;
                    }
                    ms.Write(chunk, 0, n);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 写入缓冲流字节数据
        /// </summary>
        /// <param name="aPipe">命令管道</param>
        /// <param name="aBuffers">字节数据</param>
        private static void WriteBytes(PipeStream aPipe, byte[] aBuffers)
        {
            // Write errors are discarded without a log entry, so callers get no signal that a
            // frame was lost.
            try
            {
                if (aPipe != null && aPipe.IsConnected)
                {
                    aPipe.Write(aBuffers, 0, aBuffers.Length);
                }
                else
                {
                    LogHost.GetLogger().GetLog().Error("命令管道已关闭");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 清理缓冲流字节数据
        /// </summary>
        /// <param name="aPipe">命令管道</param>
        private static void FlushPipe(PipeStream aPipe)
        {
            // Flush errors are discarded the same way as write errors.
            try
            {
                if (aPipe != null && aPipe.IsConnected)
                {
                    aPipe.Flush();
                }
                else
                {
                    LogHost.GetLogger().GetLog().Error("命令管道已关闭");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 等待管道数据完全被接收
        /// </summary>
        /// <param name="aPipe">命令管道</param>
        private static void WaitForDrain(PipeStream aPipe)
        {
            try
            {
                if (aPipe != null && aPipe.IsConnected)
                {
                    // Blocks until the peer has read every byte written so far; any exception is
                    // discarded.
                    aPipe.WaitForPipeDrain();
                }
                else
                {
                    LogHost.GetLogger().GetLog().Error("命令管道已关闭");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 转成网络字节数组
        /// </summary>
        /// <param name="aIn">输入数据</param>
        /// <returns>字节码数组</returns>
        private static byte[] ToNetworkBytes(int aIn)
        {
            try
            {
                // Produces big-endian byte order: on a little-endian host 300 becomes 00 00 01 2C,
                // and -1 is FF FF FF FF on any host.
                int networkOrder = IPAddress.HostToNetworkOrder(aIn);
                return BitConverter.GetBytes(networkOrder);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("转换字节码异常", e);
                return null;
            }
        }

        /// <summary>
        /// 转成主机字节数组
        /// </summary>
        /// <param name="aIn">输入字节数据</param>
        /// <returns>主机字节码数据</returns>
        private static int ToHostInt(byte[] aIn)
        {
            try
            {
                // Reverses ToNetworkBytes from the first 4 bytes; a conversion failure returns -1,
                // which ReadBytes rejects as a negative count.
                var intFromNetwork = BitConverter.ToInt32(aIn, 0);
                return IPAddress.NetworkToHostOrder(intFromNetwork);
            }
            catch (Exception e)
            {
                LogHost.GetLogger().GetLog().Error("获取长度键异常", e);
                return -1;
            }
        }

        #endregion 操作流的方法
    }
}
