using System;
using Privonex.IPC.Core.SharedMemory;
using Xunit;

namespace Privonex.Tests.Ipc
{
    /// <summary>
    /// The v2 transport's shared-memory path (SharedMemoryHelper): a payload written under a key
    /// is read back by that key, and is gone once the writer closes it.
    /// </summary>
    public class V2SharedMemoryTests
    {
        [Fact]
        public void WriteThenRead_ByKey_UntilClosed()
        {
            string key = "shm_" + Guid.NewGuid().ToString("N");
            var payload = new byte[70000];
            new Random(3).NextBytes(payload);

            Assert.True(SharedMemoryHelper.WriteBuffer(key, payload, -1));
            Assert.True(SharedMemoryHelper.ReadBuffer(key, out byte[] read));
            Assert.Equal(payload, read);

            SharedMemoryHelper.CloseWriteBuffer(key);
            Assert.False(SharedMemoryHelper.ReadBuffer(key, out byte[] _));
        }

        [Fact]
        public void Rewrite_IsNotClosedByTheEarlierWritesDelayedClose()
        {
            string key = "shm_" + Guid.NewGuid().ToString("N");

            Assert.True(SharedMemoryHelper.WriteBuffer(key, new byte[] { 1 }, 200));
            Assert.True(SharedMemoryHelper.WriteBuffer(key, new byte[] { 2 }, -1));
            System.Threading.Thread.Sleep(600);

            Assert.True(SharedMemoryHelper.ReadBuffer(key, out byte[] read));
            Assert.Equal(new byte[] { 2 }, read);
            SharedMemoryHelper.CloseWriteBuffer(key);
        }
    }
}
