/*
 * Holds one shared log4net ILog, which the static constructor sets before any code reads Log.
 */
using Jw.Common;
using log4net;
using Privonex.MainSDK.V2;
using Privonex.MQSDK;

namespace Logging
{
	internal class Logger
	{
		internal static ILog Log;

		static Logger()
		{
			Logger.Log = global::Jw.Common.MyLogBase.GetILog("PlanTplManage", "");
		}
	}
}
