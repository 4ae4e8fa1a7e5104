/*
 * Makes random identifiers from new GUIDs, either as a signed 64-bit number or as a 32-digit hex
 * string.
 */
using System;

namespace Privonex.IPC.SDK
{
	/**
	 * Guid生成静态类
	 */
	internal class GuidUtil
	{
        private static Object o_lock = "-";

        /**
     * 返回一个Int64类型的GUID
     * 
     * @return
     */
        internal static long getInt64()
        {
            try
            {
                Guid g = Guid.NewGuid();
                // Only the first 8 of the GUID's 16 bytes are used, so the result can be negative.
                return BitConverter.ToInt64(g.ToByteArray(), 0);
            }
            catch (Exception e)
            {
                Logging.LogContext.GetLogger().GetInnerLogger().Error(e);
                // After logging, 0 is returned in place of an identifier.
                return 0;
            }
        }

        /**
         * 返回一个不带分隔符的字符串格式的GUID
         * 
         * @return
         */
        internal static String get()
        {
            lock (o_lock)
            {
                Guid g = Guid.NewGuid();
                // The default format has four hyphens; removing them leaves 32 hex digits.
                return g.ToString().Replace("-", "");
            }
        }
    }
}
