/*
 * Shared pieces for the API client. APIFailures is the base for any response that can list
 * failures. APIHttpParameter is a name-value pair for HTTP submission whose equality rests on its
 * text form. APIResult collects one call's data, failures, quota figures, result code, status and
 * auth header.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.Loginapi.ZenriRia.Common
{
    /// <summary>
    /// 失败信息类
    /// </summary>
    [Serializable]
    public class APIFailures
    {
        /// <summary>
        /// 失败信息列表
        /// </summary>
        public List<FailureItem> failures { get; set; }
    }

    /// <summary>
    /// HTTP提交参数
    /// </summary>
    [Serializable]
    public class APIHttpParameter
    {
        /// <summary>
        /// 参数名
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// 参数值
        /// </summary>
        public object Value { get; private set; }

        /// <summary>
        /// API HTTP提交参数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIHttpParameter(string name, object value)
        {
            this.Name = name;
            this.Value = value;
        }

        #region ------ system ------
        /// <summary>
        /// 是否与另一个对象相等
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            if (obj == null || typeof(APIHttpParameter) != obj.GetType())
            {
                return false;
            }

            // Equality compares the hash codes of the Name=Value text. So two parameters whose
            // values print the same count as equal: under name "a", the string "1" and the integer
            // 1 both give "a=1".
            return this.GetHashCode() == obj.GetHashCode();
        }

        /// <summary>
        /// 获取Hash值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// 返回字符串表示当前对象
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // A null Value prints as nothing, so name "a" with a null value gives "a=".
            return Name + "=" + Value;
        }
        #endregion
    }

    #region ------ private -------
    /// <summary>
    /// API接口返回结果
    /// </summary>
    [Serializable]
    internal class APIResult
    {
        internal object Data;
        internal List<FailureItem> Failures;
        internal int QuotaCost;
        internal int QuotaRemain;
        internal int ResultCode;
        internal Privonex.Loginapi.LoginQH360.ZenriRia.Model.ResultStatus Status;
        internal APIAuthHeader Auth;
        /// <summary>
        /// APIResult构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIResult()
        {
            // Status starts as UnKnow so that a result nobody has filled in can be told apart from
            // a real success or failure.
            this.Status = Privonex.Loginapi.LoginQH360.ZenriRia.Model.ResultStatus.UnKnow;
        }
    }
    #endregion
}
