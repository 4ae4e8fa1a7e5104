/*
 * Encrypts and decrypts strings with AES under a key derived from a user id, and hashes text into
 * a short hex token. BuildKey splices the decimal user id into a table string at index 7,
 * overwriting as many characters as the id has, and takes the UTF-8 bytes as the key. Encrypt and
 * Decrypt therefore need the same id to round-trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using StringResources;

namespace Cryptography
{
	internal class AesCipher
	{
		/// <summary>
		/// Example: id 12345 replaces characters 7 through 11, so the character count never
		/// changes. A negative id's minus sign counts as one character, and an id longer than the
		/// remaining characters makes Remove throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] BuildKey(string userId)
		{
			string s = StringTable.Get(1168).Remove(7, userId.Length).Insert(7, userId);
			return Encoding.UTF8.GetBytes(s);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string Encrypt(string plainText, long userId)
		{
			string result;
			using (AesCryptoServiceProvider aesCryptoServiceProvider = new AesCryptoServiceProvider())
			{
				aesCryptoServiceProvider.Key = AesCipher.BuildKey(userId.ToString());
				aesCryptoServiceProvider.Mode = CipherMode.ECB;
				aesCryptoServiceProvider.Padding = PaddingMode.PKCS7;
				using (ICryptoTransform cryptoTransform = aesCryptoServiceProvider.CreateEncryptor())
				{
					byte[] bytes = Encoding.UTF8.GetBytes(plainText);
					byte[] inArray = cryptoTransform.TransformFinalBlock(bytes, 0, bytes.Length);
					aesCryptoServiceProvider.Clear();
					aesCryptoServiceProvider.Dispose();
					result = Convert.ToBase64String(inArray, 0, inArray.Length);
				}
			}
			return result;
		}

		/// <summary>
		/// Reverses Encrypt. Input that is not Base64 throws FormatException, and a different user
		/// id usually fails the padding check with a CryptographicException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string Decrypt(string cipherText, long userId)
		{
			string @string;
			using (AesCryptoServiceProvider aesCryptoServiceProvider = new AesCryptoServiceProvider())
			{
				aesCryptoServiceProvider.Key = AesCipher.BuildKey(userId.ToString());
				aesCryptoServiceProvider.Mode = CipherMode.ECB;
				aesCryptoServiceProvider.Padding = PaddingMode.PKCS7;
				using (ICryptoTransform cryptoTransform = aesCryptoServiceProvider.CreateDecryptor())
				{
					byte[] array = Convert.FromBase64String(cipherText);
					byte[] bytes = cryptoTransform.TransformFinalBlock(array, 0, array.Length);
					aesCryptoServiceProvider.Clear();
					@string = Encoding.UTF8.GetString(bytes);
				}
			}
			return @string;
		}

		/// <summary>
		/// Keeps digest bytes 4 through 11 of the MD5 of the text in the system default encoding.
		/// They are rendered as hex pairs with occurrences of a table string removed, the same
		/// computation as SignatureHelper.ComputeSignature.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string HashToken(string text)
		{
			MD5CryptoServiceProvider md5CryptoServiceProvider = new MD5CryptoServiceProvider();
			byte[] value = md5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(text));
			return BitConverter.ToString(value, 4, 8).Replace(StringTable.Get(1162), "");
		}
	}
}
