/*
 * Hashes a string's bytes in the system default encoding with MD5 and returns lowercase hex with
 * dashes removed: 32 characters for the full digest.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Hashing
{
	internal class Md5Hasher
	{
		public static string ComputeMd5(string input)
		{
			return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(Encoding.Default.GetBytes(input))).Replace("-", "")
				.ToLower();
		}

		/// <summary>
		/// Keeps only hash bytes 4 to 11, giving 16 characters that equal positions 8 to 23 of the
		/// full hex digest.
		/// </summary>
		public static string ComputeMd5Short(string input)
		{
			return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(Encoding.Default.GetBytes(input)), 4, 8).Replace("-", "")
				.ToLower();
		}
	}
}
