/*
 * Keeps one shared client logger, built on the first read of Logger from the executing assembly's
 * name and the current Level; Level is used only then, so set it before that read.
 */
using System.Reflection;
using Pro.Common;
using Log = Pro.Common.Log;

namespace Privonex.Platform.Client.Logging
{
	internal class ClientLog
	{
		static ClientLog()
		{
			ClientLog.assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
			ClientLog.level = Log.MyLogParent.DefaultLogLevel;
		}

		internal static Log.LogLevel Level
		{
			get
			{
				return ClientLog.level;
			}

			set
			{
				ClientLog.level = value;
			}
		}

		internal static Log.MyLogParent Logger
		{
			get
			{
				Log.MyLogParent result;
				// Setting Logger to null makes the next read build a new one.
				if ((object)ClientLog.logger == null)
				{
					ClientLog.logger = new Log.MyLogParent(ClientLog.Level, ClientLog.assemblyName, "");
					result = ClientLog.logger;
				}
				else
				{
					result = ClientLog.logger;
				}
				return result;
			}

			set
			{
				ClientLog.logger = value;
			}
		}

		private static readonly string assemblyName;

		private static Log.LogLevel level;

		private static Log.MyLogParent logger;
	}
}
