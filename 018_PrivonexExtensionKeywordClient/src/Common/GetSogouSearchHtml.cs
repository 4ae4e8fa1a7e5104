/*
 * Gathers related-search keywords for a word from a page preview returned by the Sogou API, and
 * offers helpers to fetch the public results page and strip markup. GetPcRecommendKeywords builds
 * an API header from the Sogou entry of MainManager.PlatformAccountInfoDic, asks for a preview of
 * page 1 and hands the preview HTML to GetRecKeywords. GetRecKeywords runs three blocks over that
 * HTML, one per container id. Each block takes every <span> text inside its captured part and
 * appends it if not seen before. GetSearchPCHtml and NotHtml stand alone, and GetRecKeywords does
 * not call NotHtml, so span text is kept as found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows;
using System.Windows.Threading;

namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>
    /// 搜狗搜索数据处理
    /// </summary>
    public class GetSogouSearchHtml
    {
        /// <summary>
        /// Fetches the first results page for the keyword. Any state other than Success yields an
        /// empty string instead of the page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSearchPCHtml(string searchKeyword)
        {
            Pro.Custom.HttpRequest.RequestResult RequestResult = new Pro.Custom.HttpRequest.RequestResult();
            var RequestParament = new Pro.Custom.HttpRequest.RequestParament("https://sogou.com/web?query=" + HttpUtility.UrlEncode(searchKeyword) + "&page=1", Pro.Custom.HttpRequest.Enum.RequestMethod.GET);
            RequestParament.Headers.Set("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.1.4322)");
            RequestParament.Headers.Set("Accept-Encoding", "gb2312");
            RequestResult = Pro.Custom.HttpRequest.HttpRequestBase.HttpWebRequestHtml(RequestParament, 3);
            if (RequestResult.State != Pro.Custom.HttpRequest.EWebStatus.Success)
            {
                return string.Empty;
            }
            return RequestResult.Html;
        }

        /// <summary>
        /// 获取PC搜索推荐词
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetPcRecommendKeywords(string wExKeyword)
        {
            // The dictionary is created on first access with a Sogou entry holding the fixed an
            // and ap values, which become the user and token of the header below.
            var account = MainManager.PlatformAccountInfoDic[Jw.Common.EPlatform.Sogou];
            Privonex.sogouapi.Api.PagePreviewService service = new Privonex.sogouapi.Api.PagePreviewService(new Privonex.sogouapi.ApiHeader(null, account.an, account.ap, Privonex.sogouapi.ETokenType.Token_XL));
            // Province and city are fixed, so every preview is requested for the same region and
            // for page 1 only.
            var result = service.getPagePreview(new sogouapi.Model.pagePreviewGetPagePreviewReq
            {
                adQueryRequestDto = new Privonex.sogouapi.Model.AdQueryRequestDto
                {
                    adKey = wExKeyword,
                    province = "北京市",
                    city = "北京市",
                    page = 1
                }
            });
            // pagePreviewContent is the HTML handed to the parser. A null or empty value ends in
            // an empty list from GetRecKeywords.
            return GetRecKeywords(result.body.pagePreviewContent);
        }


        /// <summary>
        /// 获取搜索推荐词
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetRecKeywords(string html)
        {
            // Null or empty input returns a new empty list before any regex runs.
            if (string.IsNullOrEmpty(html))
            {
                return new List<string>();
            }
            List<string> Keywords = new List<string>();
            // Group 1 holds the quoted id plus the text after it, lazily up to the next double
            // quote. The <span> pattern below is run only over that captured text, not over the
            // rest of the page.
            Regex regex1 = new Regex(@"id=(""jn01_customRelate_list(""[\s\S]+?)"")", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
            MatchCollection matchs1 = regex1.Matches(html);

            //获取细分列表正则
            regex1 = new Regex(@"<span>(.*?)</span>", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
            foreach (Match match in matchs1)
            {
                string matchstring = match.Groups[1].Value;
                if (match.Success && !string.IsNullOrEmpty(matchstring))
                {
                    //获取细分列表正则
                    MatchCollection matchss = regex1.Matches(matchstring);
                    foreach (Match item in matchss)
                    {
                        string strVal = item.Groups[1].Value;
                        // Keywords.Contains keeps only the first occurrence, so the list holds
                        // distinct strings in page order. The comparison is ordinal and
                        // case-sensitive.
                        if (item.Success && !string.IsNullOrEmpty(strVal) && !Keywords.Contains(strVal))
                        {
                            Keywords.Add(strVal);
                        }
                    }
                }
            }
            // The second block repeats the same steps for the related-search container. It appends
            // to the same list, so words already found by the first block are skipped.
            Regex regex2 = new Regex(@"id=(""jn01_relatedSearch(""[\s\S]+?)"")", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
            MatchCollection matchs2 = regex2.Matches(html);

            //获取细分列表正则
            regex1 = new Regex(@"<span>(.*?)</span>", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
            foreach (Match match in matchs2)
            {
                string matchstring = match.Groups[1].Value;
                if (match.Success && !string.IsNullOrEmpty(matchstring))
                {
                    //获取细分列表正则
                    MatchCollection matchss = regex1.Matches(matchstring);
                    foreach (Match item in matchss)
                    {
                        string strVal = item.Groups[1].Value;
                        if (item.Success && !string.IsNullOrEmpty(strVal) && !Keywords.Contains(strVal))
                        {
                            Keywords.Add(strVal);
                        }
                    }
                }
            }

            // The third block handles the DirectTheme container. The three blocks always run in
            // this order, which fixes the order of the returned list.
            Regex regex3 = new Regex(@"id=(""jn01_DirectTheme(""[\s\S]+?)"")", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
            MatchCollection matchs3 = regex3.Matches(html);
            //获取细分列表正则
            regex1 = new Regex(@"<span>(.*?)</span>", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
            foreach (Match match in matchs3)
            {
                string matchstring = match.Groups[1].Value;
                if (match.Success && !string.IsNullOrEmpty(matchstring))
                {
                    //获取细分列表正则
                    MatchCollection matchs = regex1.Matches(matchstring);
                    foreach (Match item in matchs)
                    {
                        string strVal = item.Groups[1].Value;
                        if (item.Success && !string.IsNullOrEmpty(strVal) && !Keywords.Contains(strVal))
                        {
                            Keywords.Add(strVal);
                        }
                    }
                }
            }
            return Keywords;

        }


        /// <summary>
        /// Applies the same cleanup as the so.com helper: tags, then CRLF pairs, then &amp;nbsp;,
        /// &amp;amp; and &amp;gt; are deleted rather than decoded. Null or empty input comes back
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
