/*
 * Fetches the desktop results page of so.com for a search word and pulls the related-search
 * keywords out of its HTML. GetPcRecommendKeywords chains the two steps. GetSearchPCHtml returns
 * the page text, or an empty string for any non-success state. GetRecKeywords narrows that text
 * with one pattern, then collects the link text of each list item inside the match and strips
 * markup from it. The class holds no state, so the static methods can be called in any order.
 */
using Pro.Common;
using System;
using System.Collections.Generic;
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
    /// 360搜索数据处理
    /// </summary>
    public class Get360SearchHtml
    {
        /// <summary>
        /// 获取搜索PC端页面
        /// </summary>
        /// <param name="searchword"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSearchPCHtml(string searchword)
        {
            RequestResult RequestResult = new RequestResult();
            // The search word is URL-encoded so spaces and non-ASCII characters survive in the
            // query string; for example "a b" becomes "a+b".
            var RequestParament = new RequestParament("https://www.so.com/s?q=" + HttpUtility.UrlEncode(searchword), RequestMethod.GET);
            RequestParament.Headers.Set("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.1.4322)");
            RequestParament.Headers.Set("Accept-Encoding", "gb2312");
            RequestResult = HttpRequestBase.HttpWebRequestHtml(RequestParament, 3);
            // On failure the caller gets an empty string rather than null, and GetRecKeywords
            // turns an empty string into an empty list.
            if (RequestResult.State != EWebStatus.Success)
            {
                return string.Empty;
            }
            return RequestResult.Html;
        }

        /// <summary>
        /// PC360搜素推荐词
        /// </summary>
        /// <param name="wExKeyword"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetPcRecommendKeywords(string wExKeyword)
        {
            return GetRecKeywords(GetSearchPCHtml(wExKeyword));
        }

        /// <summary>
        /// 用于获取搜索推荐词
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetRecKeywords(string html)
        {
            List<string> Keywords = new List<string>();
            Regex regex = new Regex(@"<div id=""bd-rel-searches(""[\s\S]+?)""", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
            var match_wz = regex.Match(html);

            //获取细分列表正则
            regex = new Regex(@"<li(?>[\s\S]+?)>[\s\S]+?<a(?>[\s\S]*?)>(?<content>[\s\S]+?)</a(?>[\s\S]*?)>", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
            // Match.ToString() gives the matched text. When the first pattern found nothing it
            // gives an empty string, the loop runs zero times and an empty list is returned.
            foreach (Match item in regex.Matches(match_wz.ToString()))
            {
                if (item.Success && !string.IsNullOrEmpty(item.Groups["content"].Value))
                {
                    // Each item's text goes through NotHtml, so inner tags and the listed entities
                    // are removed before the keyword is stored. Duplicates are kept.
                    Keywords.Add(NotHtml(item.Groups["content"].Value));
                }
            }
            return Keywords;
        }

        /// <summary>
        /// Cleans a fragment in a fixed order: tags first, then CRLF pairs, then the three
        /// entities. The entities are deleted outright rather than decoded, so
        /// "&lt;b&gt;A&amp;amp;B&lt;/b&gt;" becomes "AB". Null or empty input is returned
        /// unchanged.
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
