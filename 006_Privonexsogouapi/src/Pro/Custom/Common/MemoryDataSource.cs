/*
 * Lets SharpZipLib's ZipFile.Add read an in-memory byte array. ZipHelper.ZipToBytes uses it for
 * file contents and for the settings data.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

/*
功能:实现ICSharpCode.SharpZipLib.Zip.IStaticDataSource接口，这里之所以创建MemoryDataSource类
     其实主要是为了从已有的字节数组中获取Stream。
*/

namespace Pro.Custom.Common
{
    /// <summary>
    /// 顯示名字為MemoryDataSource的類
    /// </summary>
    public class MemoryDataSource:ICSharpCode.SharpZipLib.Zip.IStaticDataSource
    {
        /// <summary>
        /// 顯示名字為_buffer的欄位
        /// </summary>
        private readonly byte[] _buffer;


        /// <summary>
        /// 顯示名字為MemoryDataSource的建構函式
        /// </summary>
        public MemoryDataSource(byte[] data)
        {
            this._buffer = data;
        }


        #region IStaticDataSource 成员

        /// <summary>
        /// 顯示名字為GetSource的方法
        /// </summary>
        public Stream GetSource()
        {
            // Each call returns a fresh stream at position 0, and MemoryStream wraps the array
            // without copying it.
            return new MemoryStream(_buffer);
        }

        #endregion
    }
}
