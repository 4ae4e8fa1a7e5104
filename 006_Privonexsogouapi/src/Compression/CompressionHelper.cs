/*
 * Static helpers built on SharpZipLib for compressing bytes, strings, files and folders. Compress
 * and Decompress choose their stream type from the shared compressionType, which the static
 * constructor sets to GZip, so data only round-trips while both sides see the same setting.
 * CompressBytes and GZipString instead take an explicit type and run under a lock on syncRoot. The
 * string readers decode gzip or zip payloads with a given encoding, and most of them return an
 * empty string instead of throwing. The file helpers write and extract zip and gzip archives on
 * disk, and ZipFilesWithContent builds a zip in memory through MemoryDataSource.
 */
using log4net;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using System;
using ICSharpCode.SharpZipLib.BZip2;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using Privonex.sogouapi.Common;

namespace Privonex.sogouapi.Compression
{
	internal class CompressionHelper
	{
		/// <summary>
		/// Read by CreateCompressionStream and CreateDecompressionStream on every call and shared
		/// by all threads without a lock. Changing it between compressing and decompressing makes
		/// the earlier output unreadable.
		/// </summary>
		internal static CompressionOptions.ZipType compressionType;

		private static object syncRoot;

		[MethodImpl(MethodImplOptions.NoInlining)]
		static CompressionHelper()
		{
			CompressionHelper.compressionType = CompressionOptions.ZipType.GZip;
			// CompressBytes locks on this object, which is whatever StringTable.Get(10172)
			// returns.
			CompressionHelper.syncRoot = StringTable.Get(10172);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static byte[] Compress(byte[] c)
		{
			byte[] array = null;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				// The compression stream is disposed before ToArray so that its trailer is
				// written; MemoryStream.ToArray still works after the stream has been closed.
				using (Stream stream = CompressionHelper.CreateCompressionStream(memoryStream))
				{
					stream.Write(c, 0, c.Length);
				}
				array = memoryStream.ToArray();
			}
			return array;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string CompressStringToBase64(string c)
		{
			// Encoding.Unicode is UTF-16; DecompressBase64String decodes with the same encoding,
			// which makes the two methods a matching pair.
			byte[] array = CompressionHelper.CompressUnicodeString(c);
			return Convert.ToBase64String(array);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static byte[] CompressUnicodeString(string c)
		{
			byte[] bytes = Encoding.Unicode.GetBytes(c);
			return CompressionHelper.Compress(bytes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static byte[] CompressUtf8String(string c)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(c);
			return CompressionHelper.Compress(bytes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string DecompressBase64String(string c)
		{
			string text = string.Empty;
			if (c == null)
			{
				throw new ArgumentNullException(StringTable.Get(9844), StringTable.Get(9884));
			}
			try
			{
				// Whitespace around the Base64 text is trimmed away. Format and decompression
				// errors propagate to the caller, while a NullReferenceException has its message
				// returned in place of the decoded text.
				byte[] array = Convert.FromBase64String(c.Trim());
				text = Encoding.Unicode.GetString(CompressionHelper.Decompress(array));
			}
			catch (NullReferenceException ex)
			{
				return ex.Message;
			}
			return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static byte[] Decompress(byte[] c)
		{
			byte[] array = new byte[4096];
			byte[] result = null;
			using (Stream stream = new MemoryStream(c))
			{
				// The decompressor is chosen by compressionType and must match the one that
				// produced c; the loop copies 4096-byte chunks until Read returns 0.
				using (Stream stream2 = CompressionHelper.CreateDecompressionStream(stream))
				{
					using (MemoryStream memoryStream = new MemoryStream())
					{
						for (;;)
						{
							int num = stream2.Read(array, 0, array.Length);
							if (num <= 0)
							{
								break;
							}
							memoryStream.Write(array, 0, num);
						}
						result = memoryStream.ToArray();
					}
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Stream CreateCompressionStream(Stream c)
		{
			Stream result;
			switch (CompressionHelper.compressionType)
			{
			case CompressionOptions.ZipType.BZip2:
				result = new BZip2OutputStream(c);
				return result;
			case CompressionOptions.ZipType.Zip:
				ZipOutputStream zipOutputStream = new ZipOutputStream(c);
				// In Zip mode all data goes into a single entry named "data".
				zipOutputStream.PutNextEntry(new ZipEntry("data"));
				result = zipOutputStream;
				return result;
			case CompressionOptions.ZipType.GZip:
				// GZip breaks out of the switch to the GZipOutputStream line below it, and default
				// also creates GZip, so every value except BZip2 and Zip gives gzip.
				break;
			default:
				result = new GZipOutputStream(c);
				return result;
			}
			result = new GZipOutputStream(c);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ZipSingleFile(string sourceFile, string zipFile, int compressionLevel, int bufferSize)
		{
			if (!File.Exists(sourceFile))
			{
				throw new FileNotFoundException(StringTable.Get(9952) + sourceFile + StringTable.Get(9976));
			}
			using (FileStream fileStream = File.Create(zipFile))
			{
				using (ZipOutputStream zipOutputStream = new ZipOutputStream(fileStream))
				{
					using (FileStream fileStream2 = new FileStream(sourceFile, FileMode.Open, FileAccess.Read))
					{
						// The entry name is the text after the last occurrence of
						// StringTable.Get(204). If there is no occurrence, LastIndexOf returns -1,
						// the start becomes 0 and the whole path is used.
						string name = sourceFile.Substring(sourceFile.LastIndexOf(StringTable.Get(204)) + 1);
						ZipEntry entry = new ZipEntry(name);
						zipOutputStream.PutNextEntry(entry);
						zipOutputStream.SetLevel(compressionLevel);
						byte[] array = new byte[bufferSize];
						int num = 0;
						// The last Read returns 0 and writes nothing before the loop ends; with a
						// bufferSize of 0 the entry stays empty. An exception during the copy is
						// ignored and Finish still runs, so the archive keeps whatever was
						// written.
						try
						{
							do
							{
								num = fileStream2.Read(array, 0, array.Length);
								Stream stream = zipOutputStream;
								byte[] buffer = array;
								stream.Write(buffer, 0, num);
							}
							while (num > 0);
						}
						catch (Exception)
						{
						}
					}
					zipOutputStream.Finish();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Stream CreateDecompressionStream(Stream c)
		{
			Stream stream;
			switch (CompressionHelper.compressionType)
			{
			case CompressionOptions.ZipType.BZip2:
				stream = new BZip2InputStream(c);
				break;
			case CompressionOptions.ZipType.GZip:
				stream = new GZipInputStream(c);
				break;
			case CompressionOptions.ZipType.Zip:
				stream = new ZipInputStream(c);
				break;
			default:
				stream = new GZipInputStream(c);
				break;
			}
			return stream;
		}

		/// <summary>
		/// Reads the whole gzip payload in chunks and decodes it with the given encoding. Any
		/// failure is rethrown as an Exception whose message starts with StringTable.Get(9990) and
		/// which wraps the original.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GZipDecompressToString(byte[] bytesIn, Encoding encoding)
		{
			int num = bytesIn.Length;
			// The chunk size is 20 times the input length, clamped to 100000..8000000. For
			// example, 1000 bytes gives 20000, raised to 100000; 500000 bytes gives 10000000,
			// capped at 8000000. Output size is not limited by this, because the MemoryStream
			// grows.
			int num2 = 20 * num;
			if (num2 < 100000)
			{
				num2 = 100000;
			}
			if (num2 > 8000000)
			{
				num2 = 8000000;
			}
			byte[] array = new byte[num2];
			int num3 = -1;
			string result;
			try
			{
				string empty = string.Empty;
				using (Stream stream = new MemoryStream(bytesIn))
				{
					using (GZipInputStream gzipInputStream = new GZipInputStream(stream))
					{
						using (MemoryStream memoryStream = new MemoryStream())
						{
							num3 = gzipInputStream.Read(array, 0, array.Length);
							while (num3 > 0)
							{
								memoryStream.Write(array, 0, num3);
								num3 = gzipInputStream.Read(array, 0, array.Length);
							}
							empty = encoding.GetString(memoryStream.ToArray());
						}
					}
					result = empty;
				}
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format(StringTable.Get(9990) +
				                                  ex.Message, Array.Empty<object>()), ex);
			}
			return result;
		}

		/// <summary>
		/// Decodes the first entry of a zip archive as UTF-8. Null input gives an empty string. Any
		/// exception also gives an empty string, including the one thrown when an archive has no
		/// entries and GetNextEntry returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string UnzipToString(byte[] b)
		{
			try
			{
				if (b == null)
				{
					return string.Empty;
				}
				string empty = string.Empty;
				using (MemoryStream memoryStream = new MemoryStream())
				{
					using (ZipInputStream zipInputStream = new ZipInputStream(new MemoryStream(b)))
					{
						ZipEntry nextEntry = zipInputStream.GetNextEntry();
						// An unnamed first entry or a directory entry gives an empty string; later
						// entries are never read.
						if (string.IsNullOrEmpty(nextEntry.Name) || !nextEntry.IsFile)
						{
							return string.Empty;
						}
						int num = 1024;
						byte[] array = new byte[num];
						for (;;)
						{
							num = zipInputStream.Read(array, 0, array.Length);
							if (num <= 0)
							{
								break;
							}
							memoryStream.Write(array, 0, num);
						}
					}
					empty = Encoding.UTF8.GetString(memoryStream.ToArray());
				}
				return empty;
			}
			catch (Exception)
			{
			}
			return string.Empty;
		}

		/// <summary>
		/// First buffers the raw bytes of s, then gunzips them; empty input or any exception gives
		/// an empty string. The using block disposes the caller's stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string ReadGZipStream(Stream s, Encoding encoding)
		{
			try
			{
				string empty = string.Empty;
				using (Stream stream = s)
				{
					using (MemoryStream memoryStream = new MemoryStream())
					{
						byte[] array = new byte[2048];
						int num = 0;
						// Setting ReadTimeout throws InvalidOperationException on streams without
						// timeout support, such as MemoryStream; the outer catch turns that into
						// an empty result, so s must support timeouts.
						stream.ReadTimeout = 2000;
						while ((num = stream.Read(array, 0, array.Length)) > 0)
						{
							memoryStream.Write(array, 0, num);
						}
						if (memoryStream.Length <= 0)
						{
							return string.Empty;
						}
						byte[] array2 = new byte[2048];
						using (Stream stream2 = new MemoryStream(memoryStream.ToArray()))
						{
							using (GZipInputStream gzipInputStream = new GZipInputStream(stream2))
							{
								using (MemoryStream memoryStream2 = new MemoryStream())
								{
									int num2 = gzipInputStream.Read(array2, 0, array2.Length);
									while (num2 > 0)
									{
										memoryStream2.Write(array2, 0, num2);
										num2 = gzipInputStream.Read(array2, 0, array2.Length);
									}
									empty = encoding.GetString(memoryStream2.ToArray());
								}
							}
						}
					}
				}
				return empty;
			}
			catch (Exception)
			{
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GZipDecompressUtf8(byte[] b)
		{
			// Null or empty input returns an empty string at once. Corrupt data is caught further
			// down and also gives an empty string, so callers cannot tell the two cases apart.
			if (b == null || b.Length == 0)
			{
				return string.Empty;
			}
			try
			{
				string empty = string.Empty;
				using (MemoryStream memoryStream = new MemoryStream())
				{
					using (MemoryStream memoryStream2 = new MemoryStream(b))
					{
						using (GZipInputStream gzipInputStream = new GZipInputStream(memoryStream2))
						{
							int num = 1024;
							byte[] array = new byte[num];
							for (;;)
							{
								num = gzipInputStream.Read(array, 0, array.Length);
								if (num <= 0)
								{
									break;
								}
								memoryStream.Write(array, 0, num);
							}
						}
					}
					empty = Encoding.UTF8.GetString(memoryStream.ToArray());
				}
				return empty;
			}
			catch
			{
			}
			return string.Empty;
		}

		/// <summary>
		/// Same flow and failure handling as ReadGZipStream, with a 10 ms sleep before the first
		/// read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string ReadGZipStreamDelayed(Stream s, Encoding encoding)
		{
			try
			{
				string empty = string.Empty;
				using (Stream stream = s)
				{
					using (MemoryStream memoryStream = new MemoryStream())
					{
						byte[] array = new byte[2048];
						int num = 0;
						stream.ReadTimeout = 2000;
						Thread.Sleep(10);
						while ((num = stream.Read(array, 0, array.Length)) > 0)
						{
							memoryStream.Write(array, 0, num);
						}
						if (memoryStream.Length <= 0)
						{
							return string.Empty;
						}
						byte[] array2 = new byte[2048];
						using (Stream stream2 = new MemoryStream(memoryStream.ToArray()))
						{
							using (GZipInputStream gzipInputStream = new GZipInputStream(stream2))
							{
								using (MemoryStream memoryStream2 = new MemoryStream())
								{
									int num2 = gzipInputStream.Read(array2, 0, array2.Length);
									while (num2 > 0)
									{
										memoryStream2.Write(array2, 0, num2);
										num2 = gzipInputStream.Read(array2, 0, array2.Length);
									}
									empty = encoding.GetString(memoryStream2.ToArray());
								}
							}
						}
					}
				}
				return empty;
			}
			catch (Exception)
			{
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ZipFiles(string[] filesPath, string zipFilePath, int compressionLevel, string password,
			string comment)
		{
			try
			{
				Regex regex = new Regex(
					StringTable.Get(10022));
				// If zipFilePath does not match the pattern from StringTable.Get(10022), the
				// method returns without creating any file.
				if (!regex.Match(zipFilePath).Success)
				{
					return;
				}
				ZipOutputStream zipOutputStream =
					new ZipOutputStream(File.Open(zipFilePath, FileMode.Create));
				// The password and comment are applied only when they are non-empty; the
				// compression level covers every entry written afterwards.
				if (!string.IsNullOrEmpty(password))
				{
					zipOutputStream.Password = password;
				}
				if (!string.IsNullOrEmpty(comment))
				{
					zipOutputStream.SetComment(comment);
				}
				zipOutputStream.SetLevel(compressionLevel);
				foreach (string text in filesPath)
				{
					// Each file is read into a buffer sized to its length with a single Read call.
					// Entries are named by file name only, so files that share a name in different
					// folders get the same entry name.
					FileStream fileStream = File.OpenRead(text);
					byte[] buffer = new byte[fileStream.Length];
					fileStream.Read(buffer, 0, buffer.Length);
					string fileName = Path.GetFileName(text);
					ZipEntry zipEntry = new ZipEntry(fileName);
					zipEntry.DateTime = DateTime.Now;
					zipEntry.Size = fileStream.Length;
					fileStream.Close();
					zipOutputStream.PutNextEntry(zipEntry);
					zipOutputStream.Write(buffer, 0, buffer.Length);
				}
				zipOutputStream.Finish();
				zipOutputStream.Close();
			}
			catch (Exception)
			{
				throw;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string ZipFolder(string folderToZip, string zipFilePath, string folderRoot = "",
			string password = "")
		{
			if (!Directory.Exists(folderToZip))
			{
				throw new FileNotFoundException(StringTable.Get(10118) + folderToZip +
				                                StringTable.Get(9976));
			}
			// With no folderRoot, zipFilePath is treated as a directory and the archive is named
			// after the folder plus StringTable.Get(10136); for example, folderToZip ending in
			// "logs" gives Path.Combine(zipFilePath, "logs" + suffix). Otherwise the path is built
			// from zipFilePath, StringTable.Get(204), folderRoot and the same suffix. The chosen
			// path is returned.
			string result = string.IsNullOrEmpty(folderRoot)
				? Path.Combine(zipFilePath,
					new DirectoryInfo(folderToZip).Name + StringTable.Get(10136))
				: zipFilePath + StringTable.Get(204) + folderRoot +
				  StringTable.Get(10136);
			using (FileStream fileStream = File.Create(result))
			{
				using (ZipOutputStream zipOutputStream = new ZipOutputStream(fileStream))
				{
					if (!string.IsNullOrEmpty(password))
					{
						zipOutputStream.Password = password;
					}
					CompressionHelper.AddFolderToZip(folderToZip, zipOutputStream, "");
					zipOutputStream.Finish();
					zipOutputStream.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// Recursively writes every file under folderToZip. Entry names are the accumulated
		/// parentFolderName prefix plus the text after the last StringTable.Get(204), and an empty
		/// folder produces no entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AddFolderToZip(string folderToZip, ZipOutputStream zipStream, string parentFolderName)
		{
			if (folderToZip[folderToZip.Length - 1] !=
			    Path.DirectorySeparatorChar)
			{
				folderToZip = folderToZip + Path.DirectorySeparatorChar;
			}
			Crc32 crc = new Crc32();
			string[] fileSystemEntries = Directory.GetFileSystemEntries(folderToZip);
			foreach (string path in fileSystemEntries)
			{
				if (Directory.Exists(path))
				{
					string text = parentFolderName;
					// The subfolder name followed by StringTable.Get(204) becomes the prefix for
					// everything below it.
					text += path.Substring(path.LastIndexOf(StringTable.Get(204)) +
					                       1);
					text += StringTable.Get(204);
					CompressionHelper.AddFolderToZip(path, zipStream, text);
				}
				else
				{
					using (FileStream fileStream = File.OpenRead(path))
					{
						byte[] array = new byte[fileStream.Length];
						fileStream.Read(array, 0, array.Length);
						string name = parentFolderName + path.Substring(
							path.LastIndexOf(StringTable.Get(204)) +
							1);
						ZipEntry zipEntry = new ZipEntry(name);
						zipEntry.DateTime = DateTime.Now;
						zipEntry.Size = fileStream.Length;
						fileStream.Close();
						// The CRC and Size are set from the fully read buffer before PutNextEntry,
						// so both are stored with the entry header. The Crc32 instance is reset
						// and reused for each file.
						crc.Reset();
						crc.Update(array);
						zipEntry.Crc = crc.Value;
						zipStream.PutNextEntry(zipEntry);
						zipStream.Write(array, 0, array.Length);
					}
				}
			}
		}

		/// <summary>
		/// Extracts every file entry into zipedFolder and creates the folder if it is missing.
		/// Returns false only when the archive file does not exist; other errors propagate, and
		/// skipped entries still end with a result of true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool UnzipFile(string fileToUnZip, string zipedFolder, string password)
		{
			if (!File.Exists(fileToUnZip))
			{
				return false;
			}
			using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(fileToUnZip)))
			{
				if (!string.IsNullOrEmpty(password))
				{
					zipInputStream.Password = password;
				}
				if (!Directory.Exists(zipedFolder))
				{
					Directory.CreateDirectory(zipedFolder);
				}
				string baseFolder = Path.GetFullPath(zipedFolder);
				// A trailing separator is added so that the StartsWith check below cannot match a
				// sibling that shares the prefix, such as "out2" when the base is "out".
				if (baseFolder[baseFolder.Length - 1] != Path.DirectorySeparatorChar &&
				    baseFolder[baseFolder.Length - 1] != Path.AltDirectorySeparatorChar)
				{
					baseFolder = baseFolder + Path.DirectorySeparatorChar;
				}
				for (;;)
				{
					ZipEntry nextEntry = zipInputStream.GetNextEntry();
					if (nextEntry == null)
					{
						break;
					}
					if (string.IsNullOrEmpty(nextEntry.Name))
					{
						continue;
					}
					if (!nextEntry.IsFile)
					{
						continue;
					}
					// Entry names that resolve outside baseFolder, such as "../x.txt", are skipped
					// without error, and so are directory and unnamed entries. Parent directories
					// are created from each file's own path.
					string path = Path.GetFullPath(Path.Combine(baseFolder, nextEntry.Name));
					if (!path.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
					{
						continue;
					}
					FileInfo fileInfo = new FileInfo(path);
					if (!Directory.Exists(fileInfo.DirectoryName))
					{
						Directory.CreateDirectory(fileInfo.DirectoryName);
					}
					// An existing file at the target path is deleted and rewritten.
					if (File.Exists(path))
					{
						File.Delete(path);
					}
					using (FileStream fileStream = File.Create(path))
					{
						int num = 1024;
						byte[] array = new byte[num];
						for (;;)
						{
							num = zipInputStream.Read(array, 0, array.Length);
							if (num <= 0)
							{
								break;
							}
							fileStream.Write(array, 0, num);
						}
						fileStream.Close();
					}
				}
				zipInputStream.Close();
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool UnGZipFile(string gzipFilePath, string savePath)
		{
			if (!File.Exists(gzipFilePath))
			{
				return false;
			}
			try
			{
				using (GZipInputStream gzipInputStream = new GZipInputStream(File.OpenRead(gzipFilePath)))
				{
					// The directory that contains savePath is created if it is missing. Any
					// exception during extraction gives false.
					FileInfo fileInfo = new FileInfo(savePath);
					if (!Directory.Exists(fileInfo.DirectoryName))
					{
						Directory.CreateDirectory(fileInfo.DirectoryName);
					}
					using (FileStream fileStream = File.Create(savePath))
					{
						int num = 1024;
						byte[] array = new byte[num];
						for (;;)
						{
							num = gzipInputStream.Read(array, 0, array.Length);
							if (num <= 0)
							{
								break;
							}
							fileStream.Write(array, 0, num);
						}
						fileStream.Close();
					}
					gzipInputStream.Close();
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static byte[] GZipString(string data)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(data);
			// Always produces gzip from UTF-8 bytes, whatever compressionType is set to.
			return CompressionHelper.CompressBytes(CompressionOptions.ZipType.GZip, bytes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static byte[] CompressBytes(CompressionOptions.ZipType zipType, byte[] buffer)
		{
			object obj = CompressionHelper.syncRoot;
			byte[] result;
			// The lock serializes all CompressBytes calls across threads, which Compress does not
			// do. Closing the stream writes the format trailer before ToArray reads the buffer.
			lock (obj)
			{
				MemoryStream memoryStream = new MemoryStream();
				using (Stream stream = CompressionHelper.CreateOutputStream(zipType, memoryStream))
				{
					stream.Write(buffer, 0, buffer.Length);
					stream.Close();
				}
				result = memoryStream.ToArray();
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Stream CreateOutputStream(CompressionOptions.ZipType zipType, Stream strm)
		{
			// Maps types to streams the same way CreateCompressionStream does, but uses the
			// zipType argument instead of the shared field.
			switch (zipType)
			{
			case CompressionOptions.ZipType.BZip2:
				return new BZip2OutputStream(strm);
			case CompressionOptions.ZipType.GZip:
				return new GZipOutputStream(strm);
			case CompressionOptions.ZipType.Zip:
				ZipOutputStream zipOutputStream = new ZipOutputStream(strm);
				zipOutputStream.PutNextEntry(new ZipEntry("data"));
				return zipOutputStream;
			default:
				return new GZipOutputStream(strm);
			}
		}

		/// <summary>
		/// Builds a zip in memory that holds every file in fileList plus contentbuff under the name
		/// from StringTable.Get(10148). Any exception makes the method return null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static byte[] ZipFilesWithContent(List<FileInfo> fileList, string sourcePath, byte[] contentbuff)
		{
			byte[] result = null;
			try
			{
				using (MemoryStream memoryStream = new MemoryStream())
				{
					using (ZipFile zipFile = new ZipFile(memoryStream))
					{
						zipFile.BeginUpdate();
						foreach (FileInfo fileInfo in fileList)
						{
							FileStream fileStream = fileInfo.OpenRead();
							byte[] array = new byte[fileStream.Length];
							fileStream.Read(array, 0, array.Length);
							// The entry name is FullName with the first sourcePath.Length
							// characters cut off, so sourcePath must be a prefix of every file
							// path; a longer sourcePath makes Substring throw, which gives a null
							// result. Each file is read with a single Read call.
							zipFile.Add(new MemoryDataSource(array), fileInfo.FullName.Substring(sourcePath.Length));
						}
						zipFile.Add(new MemoryDataSource(contentbuff),
							StringTable.Get(10148));
						zipFile.CommitUpdate();
					}
					result = memoryStream.ToArray();
				}
			}
			catch (Exception)
			{
			}
			return result;
		}
	}
}
