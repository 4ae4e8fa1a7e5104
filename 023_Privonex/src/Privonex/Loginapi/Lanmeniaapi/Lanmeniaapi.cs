/*
 * Models for a JSON login API: a request wrapper pairs a header with a typed body and serializes
 * them, and response types parse failure positions out of failure text. ResHeader holds a
 * response's counts and quota and derives failing row numbers from each failure's description.
 * ResFailure derives a single position from its content instead. Both extract the digits between 第
 * and 条, and they fall back to -1 or skip the entry when no digits are found. RequestResult is a
 * plain holder for a state code, page text and a URI.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using App.Logging;
using Newtonsoft.Json;

namespace Privonex.Loginapi.Lanmeniaapi
{
    public class RequestResult
    {
        public int State { get; set; }

        public string Html { get; set; }

        public string AbsoluteUri { get; set; }
    }

    [Serializable]
    class ResHeader
    {
        [JsonProperty("desc")]
        public string Description { get; set; }
        /// <summary>
        /// Failures are deserialized under this exact property name; null is treated by
        /// failedIndexs as having no failures.
        /// </summary>
        public ResFailure[] failures { get; set; }
        [JsonProperty("oprs")]
        public int OperationCount { get; set; }
        [JsonProperty("succ")]
        public int SuccessCount { get; set; }
        public int oprtime { get; set; }
        public double quota { get; set; }
        [JsonProperty("rquota")]
        public double RemainingQuota { get; set; }
        public int status { get; set; }


        /// <summary>
        /// For example, the description "第3条" yields 3. Failures with an empty description are
        /// skipped, and a description without that pattern logs an error and adds nothing. The list
        /// can therefore be shorter than failures, and it keeps their order.
        /// </summary>
        public List<int> failedIndexs
        {
            get
            {
                List<int> indexs = new List<int>();
                if (failures == null)
                {
                    return indexs;
                }

                foreach (var item in failures)
                {
                    if (string.IsNullOrEmpty(item.description))
                    {
                        continue;
                    }

                    Match match = Regex.Match(item.description, @"第(?<index>[\d]+)条");
                    // Regex.Match returns a Match object even when nothing matches, so this branch
                    // is always entered. A failed match leaves the group value empty, and TryParse
                    // then fails.
                    if (match != null)
                    {
                        int errRowNum;
                        if (!int.TryParse(match.Groups["index"].Value, out errRowNum))
                        {
                            errRowNum = -1;
                        }
                        // Only non-negative numbers are kept; -1 marks a parse that failed.
                        if (errRowNum >= 0)
                        {
                            indexs.Add(errRowNum);
                        }
                        else
                        {
                            Logger.Log.Error(string.Format("[ReadExcelOne] 无法通过 {0} {1} 在 个人升学率，提取失败行号！"
                                , item.description, item.ToString()));
                        }
                    }
                }
                return indexs;
            }
        }
    }

    [Serializable]
    class ResFailure
    {
        public long code { get; set; }
        public string message { get; set; }
        public string fleave { get; set; }
        /// <summary>
        /// 异常信息
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 错误的位置信息
        /// </summary>
        public int Position
        {
            // Reads content, not description as failedIndexs does. For example, "第12条" gives 12.
            // Empty content, or content without the pattern, gives -1, and the second case is also
            // logged.
            get
            {
                if (string.IsNullOrEmpty(content))
                {
                    return -1;
                }

                Match match = Regex.Match(content, @"第(?<index>[\d]+)条");
                if (match != null)
                {
                    int errRowNum = -1;
                    if (int.TryParse(match.Groups["index"].Value, out errRowNum))
                    {
                        return errRowNum;
                    }
                    else
                    {
                        Logger.Log.Error("LanmeNia 未求解出错误行" + this.ToString());
                        return -1;
                    }
                }

                return -1;
            }
        }

        /// <summary>
        /// Builds a multi-line dump for the error logs; message is not included.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("code:");
            sb.Append(code).Append("\n");
            sb.Append("fleave:");
            sb.Append(fleave).Append("\n");
            sb.Append("content:");
            sb.Append(content).Append("\n");
            sb.Append("description:");
            sb.Append(description).Append("\n");
            return sb.ToString();
        }
    }

    [Serializable]
    class PostData<T> where T : class, new()
    {
        /// <summary>
        /// The body starts as a new T, which is why T needs a parameterless constructor.
        /// </summary>
        public PostData(LoginApiPosHeader header)
        {
            this.header = header;
            this.body = new T();
        }

        public PostData(LoginApiPosHeader header, T data)
        {
            this.header = header;
            this.body = data;
        }

        /// <summary>
        /// Only the constructors can set the header.
        /// </summary>
        public LoginApiPosHeader header { get; private set; }
        public T body { get; set; }

        /// <summary>
        /// Serializes the whole wrapper, so the JSON holds header and body members named after
        /// these properties.
        /// </summary>
        public string Data()
        {
            return Jw.Common.MyJson.SerializeObjectIgnoreNull(this);
        }
    }
}
