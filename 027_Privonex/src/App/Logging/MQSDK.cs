/*
 * Wraps a logger built from a level, name and category, and computes lowercase MD5 hex strings of
 * text, either for the whole digest or for an 8-byte slice.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using log4net;
using Pro.Common.Log;
namespace App.Logging
{
	internal class LoggedComponent
	{
		internal static LogLevel DefaultLevel;
		internal ILog Logger { get; set; }
		internal LoggedComponent(LogLevel level, string name, string category)
		{
			Logger = new MyLogParent(level, name, category).Print;
		}
		static LoggedComponent()
		{
			// The static constructor sets WARN as the default level before any member is first
			// used.
			DefaultLevel = LogLevel.WARN;
		}
	}
}
namespace App.Hashing
{
	internal class HashHelper
	{
		public static string ComputeMd5Hex(string text)
		{
			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
			// Encoding.Default depends on the platform, so non-ASCII text may hash differently
			// across machines.
			return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(text))).Replace(ResourceStrings.mFqkuvgNbm(1396), "").ToLower();
		}
		public static string ComputeShortMd5Hex(string text)
		{
			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
			// Takes bytes 4 through 11 of the 16-byte digest.
			return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(text)), 4, 8).Replace(ResourceStrings.mFqkuvgNbm(1396), "").ToLower();
		}
	}
}
