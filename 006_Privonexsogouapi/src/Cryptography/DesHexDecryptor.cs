/*
 * Turns a hex string into plain text by DES-decrypting it in ECB mode with one of two keys from
 * the string table, then cutting a markup fragment out of the result. Both entry points return an
 * empty string for null or empty input and otherwise call DecryptHex. DecryptHex parses the hex
 * pairs, decrypts them, decodes the bytes with an encoding named in the table and hands the text
 * to StripMarkup. The horz flag chooses between removing a brace-delimited block around a marker
 * and removing a single tag through RemoveTag.
 */
using System.Linq;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using System;
using System.Runtime.CompilerServices;
using Resources;

namespace Cryptography
{
	internal class DesHexDecryptor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string DecryptWithPrimaryKey(string inputString, bool horz)
		{
			if (string.IsNullOrEmpty(inputString))
			{
				return string.Empty;
			}
			return DecryptHex(inputString, horz, StringTable.qkvGM9EQcT(7250));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string DecryptWithSecondaryKey(string inputString, bool horz)
		{
			if (string.IsNullOrEmpty(inputString))
			{
				return string.Empty;
			}
			return DecryptHex(inputString, horz, StringTable.qkvGM9EQcT(7286));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string DecryptHex(string input, bool horz, string key)
		{
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			des.Mode = CipherMode.ECB;
			// Each pair of hex characters becomes one byte, and Length / 2 truncates, so an odd
			// trailing character is ignored; for example, 17 characters give 8 bytes.
			byte[] cipherBytes = new byte[input.Length / 2];
			for (int i = 0; i < input.Length / 2; i++)
			{
				int byteValue = Convert.ToInt32(input.Substring(i * 2, 2), 16);
				cipherBytes[i] = (byte)byteValue;
			}
			// The key string is hex, so 16 hex characters give the 8 bytes DES takes as a key.
			des.Key = HexToBytes(key);
			des.IV = HexToBytes(key);
			MemoryStream memoryStream = new MemoryStream();
			CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateDecryptor(), CryptoStreamMode.Write);
			cryptoStream.Write(cipherBytes, 0, cipherBytes.Length);
			// FlushFinalBlock decrypts the last block and strips its padding; without it the
			// memory stream would lack the final plaintext bytes, and bad padding makes it throw
			// to the caller.
			cryptoStream.FlushFinalBlock();
			string plainText = Encoding.GetEncoding(StringTable.qkvGM9EQcT(7322)).GetString(memoryStream.ToArray());
			return StripMarkup(plainText, horz);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] HexToBytes(string hexKey)
		{
			char[] chars = hexKey.ToArray();
			int length = chars.Length;
			byte[] bytes = new byte[length / 2];
			// Pairs are read two characters at a time, so with an odd-length key the last new
			// string(chars, i, 2) runs past the array and throws.
			for (int i = 0; i < length; i += 2)
			{
				string pair = new string(chars, i, 2);
				bytes[i / 2] = Convert.ToByte(pair, 16);
			}
			return bytes;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string StripMarkup(string input, bool horz)
		{
			string result = input;
			if (string.IsNullOrEmpty(input))
			{
				return result;
			}
			if (horz)
			{
				// Finds the marker, walks back to the last opening token at or before it, then
				// forward to the first closing token after that opening.
				int commentStart = input.IndexOf(StringTable.qkvGM9EQcT(7332));
				if (commentStart <= -1)
				{
					return result;
				}
				int styleStart = input.Substring(0, commentStart + 1).LastIndexOf(StringTable.qkvGM9EQcT(7358));
				int styleEnd = input.Substring(styleStart).IndexOf(StringTable.qkvGM9EQcT(7370)) + styleStart;
				string styleBody = input.Substring(styleStart + StringTable.qkvGM9EQcT(7358).Length, styleEnd - styleStart - StringTable.qkvGM9EQcT(7358).Length + 1);
				// Counts the further opening tokens inside the first block by comparing lengths
				// before and after removing them; for example, a body holding two openers gives 2,
				// and each one needs one more closing token skipped.
				int nestedCount = (styleBody.Length - styleBody.Replace(StringTable.qkvGM9EQcT(7358), "").Length) / StringTable.qkvGM9EQcT(7358).Length;
				int blockEnd = styleEnd;
				int braceLength = StringTable.qkvGM9EQcT(7370).Length;
				if (nestedCount > 0)
				{
					string rest = input.Substring(styleEnd + braceLength);
					// Moves blockEnd past one more closing token for each nested opener; if
					// closers run out, the loop stops and removes only the span found so far.
					while (nestedCount > 0)
					{
						int braceIndex = rest.IndexOf(StringTable.qkvGM9EQcT(7370));
						if (braceIndex > -1)
						{
							blockEnd += braceIndex;
							blockEnd += braceLength;
							rest = rest.Substring(braceIndex + braceLength);
							nestedCount--;
						}
						else
						{
							break;
						}
					}
				}
				// Deletes from the opening token through the last closing token found, plus one
				// more character.
				return input.Remove(styleStart, blockEnd - styleStart + braceLength + 1);
			}
			return RemoveTag(input, StringTable.qkvGM9EQcT(7386));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string RemoveTag(string input, string tag)
		{
			// If the tag is absent the input comes back unchanged; otherwise the span from the
			// last open delimiter at or before the tag to the next close delimiter, plus one
			// character, is removed.
			int tagIndex = input.IndexOf(tag);
			string result = input;
			if (tagIndex != -1)
			{
				int openIndex = input.Substring(0, tagIndex + 1).LastIndexOf(StringTable.qkvGM9EQcT(7408));
				int closeIndex = input.Substring(tagIndex + 1).IndexOf(StringTable.qkvGM9EQcT(7416)) + tagIndex;
				result = input.Remove(openIndex, closeIndex + StringTable.qkvGM9EQcT(7416).Length - openIndex + 1);
			}
			return result;
		}
	}
}
