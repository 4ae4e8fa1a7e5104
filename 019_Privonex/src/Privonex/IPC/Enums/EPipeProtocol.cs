/*
 * Two transport choices, Pipe as zero and Memory as one.
 */
namespace Privonex.IPC.Enums
{
    public enum EPipeProtocol
    {
        Pipe = 0,
        Memory = 1
    }
}
