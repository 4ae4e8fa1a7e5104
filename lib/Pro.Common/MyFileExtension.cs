using System;
using System.IO;

namespace Pro.Common
{
    /// <summary>
    /// 按文件头判断下载文件的类型 (扩展名不可信)。
    /// </summary>
    public static class MyFileExtension
    {
        public enum Type
        {
            文件类型不正确,
            zip,
            gz,
            rar
        }

        /// <summary>读不到文件或文件头不认识时返回 文件类型不正确。</summary>
        public static Type GetFileExtension(string path)
        {
            try
            {
                byte[] head = new byte[4];
                int n;
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    n = fs.Read(head, 0, head.Length);
                }
                if (n >= 4 && head[0] == 0x50 && head[1] == 0x4B && head[2] == 0x03 && head[3] == 0x04) return Type.zip;
                if (n >= 2 && head[0] == 0x1F && head[1] == 0x8B) return Type.gz;
                if (n >= 4 && head[0] == 0x52 && head[1] == 0x61 && head[2] == 0x72 && head[3] == 0x21) return Type.rar;
            }
            catch (Exception ex)
            {
                Log.CommonLog.ServicesAPI.Print.Error("MyFileExtension.GetFileExtension(" + path + ") 异常", ex);
            }
            return Type.文件类型不正确;
        }
    }
}
