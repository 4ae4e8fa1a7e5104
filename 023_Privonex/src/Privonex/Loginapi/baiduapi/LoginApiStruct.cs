/*
 * Defines the shapes of an API reply: LoginApiResult<T> wraps a LoginApiResHeader and a
 * ResultData<T> body that holds a list of T. The header carries operation counts, quota figures, a
 * numeric status and a list of LoginApiResFailure entries. Each failure's position text contains a
 * bracketed row number, which PositionIndex and failedIndexs extract with the same regular
 * expression. GetData and GetDatas give callers the first item or the whole list from the body,
 * and both return null when the body holds nothing.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using System.Text.RegularExpressions;
using App.Logging;
using Privonex.Loginapi.LoginBaidu.BaiduApi.Model;

namespace Privonex.Loginapi.baiduapi
{
    /// <summary>
    /// 服务器响应的500错误结构
    /// </summary>
    [Serializable]
    public class LoginApiResFailure
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        public long code { get; set; }

        /// <summary>
        /// 对于500错误，所需要描述的错误信息
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 错误的所在位置
        /// </summary>
        public string position { get; set; }

        /// <summary>
        /// 对于500错误，将会返回错误的请求信息
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 解析错误消息的位置，错误消息的位置的格式class2:op_add[0]，从0开始[0]，表示数据行的位置0，将会返回0
        /// </summary>
        public int PositionIndex
        {
            get
            {
                // Takes the digits between square brackets. For example, the position
                // "class2:op_add[3]" yields group pos = "3", and the property returns 3.
                System.Text.RegularExpressions.Match matchPos = System.Text.RegularExpressions.Regex.Match(position, @"\[(?<pos>[0-9]*)\]");

                if (matchPos != null)
                {
                    int value = -1;
                    // An empty group, from no brackets or from "[]", and a number too large for
                    // int both fail TryParse, so the entry is logged and -1 is returned.
                    if (int.TryParse(matchPos.Groups["pos"].Value, out value))
                    {
                        return value;
                    }
                    else
                    {
                        Logger.Log.Error("位置解析出错:" + this.ToString());
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Used by the error logs in PositionIndex and failedIndexs to show the whole failure entry
        /// in one line.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{");
            sb.Append("code:").Append(code).Append(",");
            sb.Append("message:").Append(message).Append(",");
            sb.Append("content:").Append(content).Append(",");
            sb.Append("position:").Append(position).Append("");
            return sb.ToString();
        }
    }

    /// <summary>
    /// 服务器返回的头部消息
    /// </summary>
    [Serializable]
    public class LoginApiResHeader
    {
        public LoginApiResHeader()
        {
            // A header that is built here and never given a status maps to Fail in
            // ConvertToResultStatus, and its desc is not consulted because this code matches a
            // known case.
            status = (int)LoginApiStatus.ParamsParseFailure;
        }

        /// <summary>
        /// 响应头部的描述信息
        /// </summary>
        public string desc { get; set; }

        /// <summary>
        /// 返回结果组
        /// </summary>
        public List<LoginApiResFailure> failures { get; set; }

        /// <summary>
        /// 操作数量
        /// </summary>
        [JsonProperty("oprs")]
        public int OperationCount { get; set; }

        /// <summary>
        /// 操作成功数
        /// </summary>
        [JsonProperty("succ")]
        public int SuccessCount { get; set; }

        /// <summary>
        /// 操作的时间
        /// </summary>
        public int oprtime { get; set; }

        /// <summary>
        /// 访问限制配额
        /// </summary>
        public double quota { get; set; }

        /// <summary>
        /// 访问限制的剩余限额
        /// </summary>
        [JsonProperty("rquota")]
        public double RemainingQuota { get; set; }

        /// <summary>
        /// 对于500错误，将会返回的自定义状态码
        /// </summary>
        public int status
        {
            get;
            set;
        }

        /// <summary>
        /// 由于错误的消息包含位置参数，将会返回错误的数据行索引标示，发生错误的位置的格式class2:op_add[0]，从0开始[0]，表示数据行的位置0
        /// </summary>
        public List<int> failedIndexs
        {
            get
            {
                // Always returns a list, which is empty when failures is null, so callers can
                // iterate over it without a null check.
                List<int> indexs = new List<int>();

                if (failures == null)
                {
                    return indexs;
                }

                foreach (var error in failures)
                {
                    // Uses the same bracket pattern as PositionIndex. For example, failures at
                    // "op_add[0]" and "op_add[2]" give [0, 2] in the order of the failures list,
                    // and two failures on the same row add that index twice.
                    Match matchPos = Regex.Match(error.position, @"\[(?<pos>[0-9]*)\]");
                    if (matchPos != null)
                    {
                        int value = -1;
                        int.TryParse(matchPos.Groups["pos"].Value, out value);
                        if (value >= 0)
                        {
                            indexs.Add(value);
                        }
                        else
                        {
                            Logger.Log.Error(string.Format("位置解析出错[{0}]:{1}", error.position, error.ToString()));
                        }
                    }
                }
                return indexs;
            }
        }
    }

    /// <summary>
    /// 服务器响应数据结构
    /// </summary>
    /// <typeparam name="T">响应结果</typeparam>
    [Serializable]
    public class LoginApiResult<T>
        where T : class, new()
    {
        public LoginApiResult() : base()
        {
            // A new result reports LocalFail until a caller sets status, so an object that was
            // never filled in does not read as a success.
            this._status = LoginApiResultStatus.LocalFail;
        }

        private LoginApiResultStatus _status;

        /// <summary>
        /// 响应的头
        /// </summary>
        public LoginApiResHeader header { get; set; }

        /// <summary>
        /// 请求结果的状态
        /// </summary>
        public LoginApiResultStatus status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// 返回数据的body
        /// </summary>
        public ResultData<T> body { get; set; }

        /// <summary>
        /// 获取返回相应的数据，数据可能为NULL，需要根据status判断状态
        /// </summary>
        /// <returns></returns>
        public T GetData()
        {
            // Returns only the first row. Use GetDatas to get every row.
            if (body != null && body.data != null && body.data.Count > 0)
            {
                return body.data[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取返回的所有数据结果
        /// </summary>
        /// <returns></returns>
        public List<T> GetDatas()
        {
            // An empty list is returned as null rather than as an empty list, so callers must
            // check for null before iterating.
            if (body != null && body.data != null && body.data.Count > 0)
            {
                return body.data;
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// 响应数据的Data结构
    /// </summary>
    [Serializable]
    public class ResultData<T>
        where T : class, new()
    {
        /// <summary>
        /// 响应的数据结果集
        /// </summary>
        public List<T> data { get; set; }
    }
}
