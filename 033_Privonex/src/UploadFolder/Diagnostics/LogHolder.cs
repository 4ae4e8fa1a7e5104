/*
 * Holds a single static log4net logger shared under the name UploadFolder.
 */
using Jw.Common;

namespace UploadFolder.Diagnostics
{
    class LogHolder
    {
        internal static log4net.ILog Log = Jw.Common.MyLogBase.GetILog("UploadFolder", "");
    }
}
