/*
 * Turns a string into lowercase hexadecimal MD5 text. It can give the full 16-byte digest or only
 * part of it. Both methods share the same steps: encode with Encoding.Default, hash, format with
 * BitConverter, then strip separators.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using BsIpi24lHHWCQHgrxJ;

namespace App.Hashing
{
	internal partial class Md5Hasher
	{
		public static string ComputeHash(string text)
		{
			MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
			return BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(text))).Replace(BJv9yUd2XWI4iIVPg4.LBVcTG1Vsa(8506), "").ToLower();
		}

		public static string ComputeShortHash(string text)
		{
			MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
			// The offset 4 and count 8 format only bytes 4 through 11, so the short form covers 8
			// of the 16 digest bytes.
			return BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(text)), 4, 8).Replace(BJv9yUd2XWI4iIVPg4.LBVcTG1Vsa(8512), "").ToLower();
		}
	}
}
