using System;
using System.IO;
using Pro.Common.Log;

namespace Pro.Common.Helper.FileHelper
{
    /// <summary>
    /// 文件与目录操作。
    /// </summary>
    public static class DirectoryHelper
    {
        /// <summary>
        /// 删除文件 (不存在时不做任何事)。出错记日志并返回 false。
        /// </summary>
        public static bool DeleteFile(string path)
        {
            try
            {
                if (File.Exists(path)) File.Delete(path);
                return true;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("DirectoryHelper.DeleteFile(" + path + ") 异常", ex);
                return false;
            }
        }
    }
}
