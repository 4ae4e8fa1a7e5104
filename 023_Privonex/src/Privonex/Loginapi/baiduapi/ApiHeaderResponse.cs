using System;
using System.Collections.Generic;
using Privonex.Loginapi.baiduapi.Model;
using Privonex.Loginapi.LoginBaidu.BaiduApi.Model;

namespace Privonex.Loginapi.baiduapi
{
    #region api返回
    /// <summary>
    /// api返回header
    /// </summary>
    [Serializable]
    public class ApiResHeader
    {
        /// <summary>
        /// 是否返回常规失败信息，一般参数失败、缺少等基本通用验证返回的失败信息
        /// </summary>
        public string desc { get; set; }
        /// <summary>
        /// 失败详情列表，只有body没有返回data的时候才会生效
        /// </summary>
        public List<ApiResFailure> failures { get; set; }
        /// <summary>
        /// 总操作数量
        /// </summary>
        public int oprs { get; set; }
        /// <summary>
        /// 成功数量
        /// </summary>
        public int succ { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public int oprtime { get; set; }
        /// <summary>
        /// 总配额
        /// </summary>
        public double quota { get; set; }
        /// <summary>
        /// 剩余配额
        /// </summary>
        public double rquota { get; set; }
        /// <summary>
        /// 是否成功调用api(web接口请求调用状态:1完全失败 2完全成功 3部分成功）
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ApiResHeader()
        {
            //默认2-完全成功
            status = 2;
        }

        /// <summary>
        /// 获取详细失败的实体下标
        /// </summary>
        public List<int> failedIndexs
        {
            // A new list is built on every read, so changes made to the returned list are not
            // kept.
            get
            {
                List<int> idxs = new List<int>();
                // With no failure list there are no indexes, and the result is empty rather than
                // null.
                if (failures == null)
                {
                    return idxs;
                }
                // Each failure adds one entry, so two failures on the same item give that index
                // twice.
                foreach (var item in failures)
                {
                    // The leading "/n/" segment of position is taken as the index of the submitted
                    // item, e.g. "/3/title" gives 3.
                    var regex = System.Text.RegularExpressions.Regex.Match(item.position, @"^\/(?<Index>\d+)\/.*");
                    // Regex.Match never returns null, so every failure reaches this block.
                    if (regex != null)
                    {
                        int tmp = -1;
                        // If position does not match, the group is empty and TryParse fails.
                        // Digits too large for an int also fail, so both cases are logged here
                        // instead of being added.
                        bool parsed = int.TryParse(regex.Groups["Index"].Value, out tmp);
                        if (parsed && tmp >= 0)
                        {
                            idxs.Add(tmp);
                        }
                        else
                        {
                            Log.Error(string.Format("解析position[{0}]格式错误Failure详细：{1}", item.position, item.ToString()));
                        }
                    }
                }
                return idxs;
            }
        }

    }

    /// <summary>
    /// api返回类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class ApiResult<T> where T : class, new()
    {
        /// <summary>
        /// 响应header
        /// </summary>
        public ApiResHeader header { get; set; }
        /// <summary>
        /// 调用状态
        /// </summary>
        public ResultStatus status { get; set; }
        /// <summary>
        /// 响应body
        /// </summary>
        public ResultData<T> body { get; set; }

        /// <summary>
        /// 单个实体查询的时候直接返回
        /// </summary>
        /// <returns></returns>
        public T GetData()
        {
            // An empty data list is treated the same as a missing body: the result is null, not a
            // default T.
            if (body == null || body.data == null || body.data.Count <= 0)
            {
                return null;
            }
            return body.data[0];
        }

        /// <summary>
        /// body data
        /// </summary>
        /// <returns></returns>
        public List<T> GetDatas()
        {
            // Returns null, not an empty list, when there is no data, so callers must check for
            // null before iterating.
            if (body == null || body.data == null || body.data.Count <= 0)
            {
                return null;
            }
            // This is the same list instance held by body, so changing it also changes body.data.
            return body.data;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ApiResult()
        {
            //默认本地失败状态
            this.status = ResultStatus.LocalFail;
        }
    }
    
    /// <summary>
    /// header 请求错误集合
    /// </summary>
    public class ResHeaderError
    {
        /// <summary>
        /// 账号错误集合错误
        /// </summary>
        public static List<long> DicUserAccountError=new List<long>() {8100,8101,8102,81022,8103,8104,8201,8202,8301,8303};
        /// <summary>
        /// token值相关错误
        /// </summary>
        public static List<long> DicUserTokenError = new List<long>() { 8401, 8402, 8403, 8404, 8408, 8410, 8412, 8501 };
    }

    #endregion
}

namespace Privonex.Loginapi.LoginBaidu.BaiduApi.Model
{
    /// <summary>
    /// api调用状态
    /// </summary>
    public enum ResultStatus
    {
        /// <summary>
        /// 未知错误
        /// </summary>
        UnKnow=-1,
        /// <summary>
        /// 完全成功（2）
        /// </summary>
        Success = 0,
        /// <summary>
        /// 部分成功（3）
        /// </summary>
        PartialSuccess = 1,
        /// <summary>
        /// 完全失败（1）
        /// </summary>
        Fail = 2,
        /// <summary>
        /// 百度api系统错误（4）
        /// </summary>
        SystemFail = 3,
        /// <summary>
        /// 数据为空
        /// </summary>
        DataIsEmpty = 100,

        /// <summary>
        /// Web请求异常
        /// </summary>
        WebException=101,

        /// <summary>
        /// 本地错误（程序错误）
        /// </summary>
        LocalFail = 102

    }
}
