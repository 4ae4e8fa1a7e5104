/*
 * Keeps one shared logger and its level as static state. Reading Logger builds the logger the
 * first time, from the current Level and the executing assembly's name. Level therefore has to be
 * set before that first read to have any effect. Assigning Logger replaces the instance outright.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using hOqbaqYWNoflBDs5Tt;
using gkKNykEmZKcD45BfYj;
using JVafi4MgYA8bUrsirq;

namespace ToutiaoApi.Logging
{
	internal class LoggerHolder
	{
		private static readonly string AssemblyName;

		private static lHmYBhqVfyS1HYN8xp _level;

		private static TrYqnSFJlE9F6piZWu _logger;

		internal static lHmYBhqVfyS1HYN8xp Level
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _level;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_level = value;
			}
		}

		internal static TrYqnSFJlE9F6piZWu Logger
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_logger == null)
				{
					_logger = new TrYqnSFJlE9F6piZWu(Level, AssemblyName);
				}
				return _logger;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_logger = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LoggerHolder()
		{
			HxUUmU89yYk0hbeL9E.kLGRNxqzw2JDP();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static LoggerHolder()
		{
			HxUUmU89yYk0hbeL9E.kLGRNxqzw2JDP();
			// Only the simple assembly name is kept, with no version or culture, and it is passed
			// to the logger.
			AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
			// This is the default level until Level is assigned.
			_level = lHmYBhqVfyS1HYN8xp.lVA7aOAP2;
		}
	}
}
