/*
 * Loads the mobile results page of m.sm.cn for a keyword and collects the link texts from its
 * recommendation blocks. GetMbRecommendKeywords feeds GetSearchMobileHtml into GetRecKeywords.
 * GetSearchMobileHtml yields an empty string on a failed request, and GetRecKeywords returns an
 * empty list for empty HTML. GetRecKeywords scans two kinds of div in sequence and keeps each
 * distinct anchor text in first-seen order. NotHtml is a separate cleanup helper that
 * GetRecKeywords does not call.
 */
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows;
using System.Windows.Threading;
using System.Runtime.CompilerServices;
using Pro.Custom.HttpRequest;
using Pro.Custom.HttpRequest.Enum;
using HttpRequestBase = Pro.Custom.HttpRequest.HttpRequestBase;

namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>
    /// 神马搜索数据处理
    /// </summary>
    public class GetVelsalixSearchHtml
    {
        /// <summary>
        /// 获取搜索移动端页面
        /// </summary>
        /// <param name="searchkeyword"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSearchMobileHtml(string searchkeyword)
        {
            RequestResult RequestResult = new RequestResult();
            var RequestParament = new RequestParament("https://m.sm.cn/s?q=" + HttpUtility.UrlEncode(searchkeyword) + "&by=submit", RequestMethod.GET);
            RequestParament.Headers.Set("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.1.4322)");
            RequestParament.Headers.Set("Accept-Encoding", "gb2312");
            RequestResult = HttpRequestBase.HttpWebRequestHtml(RequestParament, 3);
            // Any state other than Success returns an empty string instead of the page.
            if (RequestResult.State != EWebStatus.Success)
            {
                return string.Empty;
            }
            return RequestResult.Html;
        }

        /// <summary>
        /// 神马搜素推荐词
        /// </summary>
        /// <param name="wExKeyword"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetMbRecommendKeywords(string wExKeyword)
        {
            return GetRecKeywords(GetSearchMobileHtml(wExKeyword));
        }

        /// <summary>
        /// 用于获取搜索推荐词
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetRecKeywords(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return new List<string>();
            }
            List<string> Keywords = new List<string>();
            // This pattern is built without IgnorePatternWhitespace, so the space inside the class
            // value is matched literally. Group 1 stops at the first </div> after the opening tag,
            // so text after a nested closing div is outside the capture.
            Regex regex1 = new Regex(@"<div class=""ch-other-info around-recom"">([\s\S]+?)</div>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            MatchCollection matchs1 = regex1.Matches(html);

            //获取细分列表正则
            regex1 = new Regex(@"<a([\s\S]+?)>([\s\S]+?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
            foreach (Match match in matchs1)
            {
                string matchstring = match.Groups[1].Value;
                if (match.Success && !string.IsNullOrEmpty(matchstring))
                {
                    //获取细分列表正则
                    MatchCollection matchss = regex1.Matches(matchstring);
                    foreach (Match item in matchss)
                    {
                        // Group 2 is the text between the opening tag's > and </a>, and group 1
                        // (the attributes) is ignored. For example, <a href="x">shoes</a> yields
                        // "shoes". Inner tags in the text stay, because NotHtml is not applied.
                        string strVal = item.Groups[2].Value;
                        // The Contains check drops repeats with ordinal, case-sensitive
                        // comparison, so the first occurrence decides the position.
                        if (item.Success && !string.IsNullOrEmpty(strVal) && !Keywords.Contains(strVal))
                        {
                            Keywords.Add(strVal);
                        }
                    }
                }
            }
            // The class value must be exactly ch-other-info followed by the closing quote, so divs
            // carrying "ch-other-info around-recom" are not matched again here. Words from this
            // block that already appeared are still skipped by Contains.
            Regex regex11 = new Regex(@"<div class=""ch-other-info"">([\s\S]+?)</div>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            MatchCollection matchs11 = regex11.Matches(html);

            //获取细分列表正则
            regex1 = new Regex(@"<a([\s\S]+?)>([\s\S]+?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
            foreach (Match match in matchs11)
            {
                string matchstring = match.Groups[1].Value;
                if (match.Success && !string.IsNullOrEmpty(matchstring))
                {
                    //获取细分列表正则
                    MatchCollection matchss = regex1.Matches(matchstring);
                    foreach (Match item in matchss)
                    {
                        string strVal = item.Groups[2].Value;
                        if (item.Success && !string.IsNullOrEmpty(strVal) && !Keywords.Contains(strVal))
                        {
                            Keywords.Add(strVal);
                        }
                    }
                }
            }
            // The list holds the words from the around-recom blocks first, then new words from the
            // plain ch-other-info blocks.
            return Keywords;
        }


        /// <summary>
        /// Removes tags, then CRLF pairs, then deletes &amp;nbsp;, &amp;amp; and &amp;gt;. For
        /// example, "a&amp;nbsp;&lt;i&gt;b&lt;/i&gt;" becomes "ab". Null or empty input is returned
        /// as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string NotHtml(string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                return content;
            }
            //去除所有尖括号内的HTML代码
            content = Regex.Replace(content, @"<[^>]+>", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            //替换换行符
            content = content.Replace("\r\n", "");
            //替换空格
            content = content.Replace("&nbsp;", "");
            content = content.Replace("&amp;", "");
            content = content.Replace("&gt;", "");
            return content;
        }
    }
}
