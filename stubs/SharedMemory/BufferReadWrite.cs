// Stand-in for the SharedMemory package's BufferReadWrite (the package is not served by NuGet).
// Only the members Privonex.IPC calls. A named buffer is a memory-mapped file under the temp
// directory, so a second process (or a reader in the same process) opens it by name, on Windows
// and under Mono on Linux alike. Layout: a 4-byte length header, then the data.
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Threading;

namespace SharedMemory
{
    public class BufferReadWrite : IDisposable
    {
        private const int HeaderSize = 4;

        private readonly MemoryMappedFile _file;
        private readonly MemoryMappedViewAccessor _view;
        private readonly string _path;
        private readonly bool _isOwner;
        private readonly object _sync = new object();
        private bool _closed;

        /// <summary>Name the buffer was created or opened with.</summary>
        public string Name { get; private set; }

        /// <summary>Usable size of the buffer in bytes.</summary>
        public int BufferSize { get; private set; }

        /// <summary>Milliseconds to wait for the buffer lock before a read or write fails.</summary>
        public int ReadWriteTimeout { get; set; } = 100;

        /// <summary>Creates a new buffer of <paramref name="bufferSize"/> bytes, owned by this instance.</summary>
        public BufferReadWrite(string name, int bufferSize)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentException("name");
            if (bufferSize <= 0) throw new ArgumentOutOfRangeException("bufferSize");
            Name = name;
            BufferSize = bufferSize;
            _isOwner = true;
            _path = PathOf(name);
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            _file = MemoryMappedFile.CreateFromFile(_path, FileMode.Create, null, HeaderSize + bufferSize, MemoryMappedFileAccess.ReadWrite);
            _view = _file.CreateViewAccessor();
            _view.Write(0, bufferSize);
        }

        /// <summary>Opens an existing buffer created by another instance.</summary>
        public BufferReadWrite(string name)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentException("name");
            Name = name;
            _path = PathOf(name);
            if (!File.Exists(_path)) throw new FileNotFoundException("Shared memory buffer not found", name);
            _file = MemoryMappedFile.CreateFromFile(new FileStream(_path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete),
                null, 0, MemoryMappedFileAccess.ReadWrite, null, HandleInheritability.None, false);
            _view = _file.CreateViewAccessor();
            BufferSize = _view.ReadInt32(0);
        }

        public void Write(byte[] data, long bufferPosition = 0)
        {
            if (data == null) throw new ArgumentNullException("data");
            if (bufferPosition < 0 || bufferPosition + data.Length > BufferSize) throw new ArgumentOutOfRangeException("data");
            Locked(() => _view.WriteArray(HeaderSize + bufferPosition, data, 0, data.Length));
        }

        public void Read(byte[] data, long bufferPosition = 0)
        {
            if (data == null) throw new ArgumentNullException("data");
            if (bufferPosition < 0 || bufferPosition + data.Length > BufferSize) throw new ArgumentOutOfRangeException("data");
            Locked(() => _view.ReadArray(HeaderSize + bufferPosition, data, 0, data.Length));
        }

        public void Close()
        {
            lock (_sync)
            {
                if (_closed) return;
                _closed = true;
                _view.Dispose();
                _file.Dispose();
                if (_isOwner)
                {
                    try { File.Delete(_path); } catch (IOException) { }
                }
            }
        }

        public void Dispose()
        {
            Close();
        }

        private void Locked(Action action)
        {
            if (!Monitor.TryEnter(_sync, ReadWriteTimeout)) throw new TimeoutException("Shared memory buffer is busy: " + Name);
            try
            {
                if (_closed) throw new ObjectDisposedException(Name);
                action();
            }
            finally
            {
                Monitor.Exit(_sync);
            }
        }

        private static string PathOf(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            return Path.Combine(Path.GetTempPath(), "SharedMemory", name);
        }
    }
}
