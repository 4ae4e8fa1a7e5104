/*
 * Kinds of file-system entry a caller can target: files, directories, or both.
 */
namespace Privonex.Platform.Domain.Common
{
    public enum FileType
    {
        File = 0,
        Directory = 1, 
        Both = 2
    }
}
