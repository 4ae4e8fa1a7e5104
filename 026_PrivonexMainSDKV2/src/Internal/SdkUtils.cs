/*
 * Provides stateless helpers for a few tasks. They build a GUID string with one substring removed,
 * convert a DateTime to milliseconds from a fixed 1970 base and test text against three regular
 * expressions. They also hash a file with MD5 and compare the result with an expected hash. Only
 * the MD5 helper and MatchesLongPattern catch exceptions; they log through SdkLogger.Log and
 * return a fallback, while the other helpers let exceptions reach the caller.
 */
namespace Privonex.MainSDK.V2.Internal {
    using System;
    using System.Text;
    using System.IO;
    using System.Text.RegularExpressions;


    internal class SdkUtils
    {
        internal static string NewGuidString()
        {
            // Guid.ToString() with no format gives the 36-character hyphenated form, and every
            // occurrence of the string returned for 494 is removed from it.
            return Guid.NewGuid().ToString().Replace(QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(494), string.Empty);
        }

        internal static long ToTimestampMilliseconds(DateTime time)
        {
            // The base is 1970-01-01 08:00 with no time zone handling, and time.Kind is ignored.
            // For example, 1970-01-01 08:00:01 gives 10,000,000 ticks, which is 1000 ms, and any
            // earlier time gives a negative result.
            TimeSpan timeSpan = new TimeSpan(time.Ticks - new DateTime(1970, 1, 1, 8, 0, 0).Ticks);
            // The cast truncates toward zero, so sub-millisecond ticks are dropped.
            return (long)timeSpan.TotalMilliseconds;
        }

        internal static bool MatchesLongPattern(string text)
        {
            bool result;
            try
            {
                // A new Regex is built with IgnoreCase on every call. Any failure, including null
                // text, is caught below and turns into false.
                Regex regex = new Regex(QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(500), RegexOptions.IgnoreCase);
                result = regex.IsMatch(text);
            }
            catch (Exception err)
            {
                SdkLogger.Log.Error(QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(800), err);
                result = false;
            }
            return result;
        }

        internal static bool MatchesFirstPattern(string text)
        {
            // Unlike MatchesLongPattern, this helper is case-sensitive and has no catch, so null
            // text throws ArgumentNullException to the caller.
            return Regex.IsMatch(text, QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(858));
        }

        internal static bool MatchesSecondPattern(string text)
        {
            // Like MatchesFirstPattern, this helper is case-sensitive and lets a null argument
            // throw.
            return Regex.IsMatch(text, QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(962));
        }

        /// <summary>
        /// True when no MD5 is given, or when the file's MD5 (GetFileMd5) equals it in any case.
        /// </summary>
        internal static bool FileMatchesMd5(string path, string md5)
        {
            // GetFileMd5 returns an empty string when the file cannot be read. With a non-empty
            // md5, that makes the comparison false rather than throwing.
            return string.IsNullOrEmpty(md5) || string.Equals(GetFileMd5(path), md5, StringComparison.OrdinalIgnoreCase);
        }

        internal static string GetFileMd5(string path)
        {
            FileStream fileStream = null;
            // The closed flag tells the finally block whether the stream was already closed on the
            // success path, so the stream is not closed twice.
            bool closed = false;
            string result;
            try
            {
                fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                System.Security.Cryptography.MD5CryptoServiceProvider mD5CryptoServiceProvider = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] value = mD5CryptoServiceProvider.ComputeHash(fileStream);
                fileStream.Close();
                closed = true;
                StringBuilder stringBuilder = new StringBuilder();
                // MD5 yields 16 bytes, and each byte is formatted with the string from 1010 and
                // appended in order, so the result is their concatenation.
                for (int i = 0; i < value.Length; i++)
                {
                    stringBuilder.Append(value[i].ToString(QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(1010)));
                }
                result = stringBuilder.ToString();
            }
            catch (Exception ex)
            {
                SdkLogger.Log.Error(QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(1018) + ex.Message, ex);
                // An empty string signals failure, which FileMatchesMd5 relies on.
                result = string.Empty;
            }
            finally
            {
                // This block runs only when an exception occurred after the stream was opened. A
                // failure while closing is logged and swallowed, so the result set above still
                // returns.
                try
                {
                    if (fileStream != null && !closed)
                    {
                        fileStream.Close();
                    }
                }
                catch (Exception ex)
                {
                    SdkLogger.Log.Error(QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(1066) + ex.Message, ex);
                }
            }
            return result;
        }
    }
}
