/*
 * Adds a user-specific tag in front of content and strips it back off. Sign joins ComputeSignature
 * of a table string plus the user id with the Base64 of the content's UTF-8 bytes. Unsign
 * recomputes the tag, returns an empty string when the content does not start with it, and
 * otherwise decodes the rest.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using StringResources;

namespace SignatureHelpers
{
	internal class SignatureHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string Sign(string content, long userId)
		{
			return SignatureHelper.ComputeSignature(StringTable.Get(1136) + userId) + SignatureHelper.EncodeBase64(content);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string Unsign(string content, long userId)
		{
			string str = SignatureHelper.ComputeSignature(StringTable.Get(1136) + userId);
			bool flag = !content.StartsWith(str);
			string result;
			if (flag)
			{
				result = string.Empty;
			}
			else
			{
				// A malformed Base64 remainder makes DecodeBase64 throw FormatException, which is
				// not caught here.
				content = content.Remove(0, str.Length);
				result = SignatureHelper.DecodeBase64(content);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string ComputeSignature(string text)
		{
			MD5CryptoServiceProvider md5CryptoServiceProvider = new MD5CryptoServiceProvider();
			byte[] value = md5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(text));
			return BitConverter.ToString(value, 4, 8).Replace(StringTable.Get(1162), "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string EncodeBase64(string text)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string DecodeBase64(string text)
		{
			byte[] bytes = Convert.FromBase64String(text);
			return Encoding.UTF8.GetString(bytes);
		}
	}
}
