namespace Privonex.Platform.Domain.Models
{
    /// <summary>
    /// One connected sub-app process as the shell's IPC registry records it: its pid, the IPC
    /// protocol version it speaks, its app identity and whether it talks over the inner server.
    /// </summary>
    public class MIpcClientInfo
    {
        public int Pid { get; set; }
        public int Version { get; set; }
        public string AppUnique { get; set; }
        public bool UseInnerServer { get; set; }
    }
}
