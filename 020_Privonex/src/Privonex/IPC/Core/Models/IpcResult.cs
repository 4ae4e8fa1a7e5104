/*
 * Defines a serializable IPC reply with a status, a code, a description and a body, in two forms.
 * The untyped form keeps the body as a raw string. The generic form deserializes that string into
 * T with Newtonsoft.Json. Its constructors build a typed result from a JSON string or from an
 * untyped result.
 */
using Privonex.IPC.Core.MyEnums;
using Newtonsoft.Json;
using System;

namespace Privonex.IPC.Core.Models
{
    [Serializable]
    public class IpcResult
    {
        public IpcResult()
        {
        }

        public IpcResult(EIpcStatus aIpcStatus, int aCode, string aDesc)
        {
            Status = aIpcStatus;
            Code = aCode;
            Desc = aDesc;
        }

        /// <summary>
        /// 返回消息Body字符串
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// 返回是否成功，成功返回<see cref="EIpcStatus.Success"/>,错误返回<see cref="EIpcStatus.Error"/>
        /// </summary>
        public EIpcStatus Status { get; set; }

        /// <summary>
        /// 状态码，错误代码
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Desc { get; set; }
    }

    [Serializable]
    public class IpcResult<T>
        where T : class, new()
    {
        /// <summary>
        /// Starts with a new T so that Body is not null.
        /// </summary>
        public IpcResult()
        {
            Body = new T();
        }

        /// <summary>
        /// Treats the string as JSON for T and marks the result Success; JSON that yields null,
        /// such as the literal null, leaves Body as a new T.
        /// </summary>
        public IpcResult(string aBody)
        {
            Status = EIpcStatus.Success;
            Body = JsonConvert.DeserializeObject<T>(aBody);
            if (Body == null)
            {
                Body = new T();
            }
        }

        /// <summary>
        /// Copies the status, code and description from an untyped result and deserializes its
        /// body; a null aResult leaves every property at its default, including a null Body.
        /// </summary>
        public IpcResult(IpcResult aResult)
        {
            if (aResult != null)
            {
                // A null string body is not passed to the deserializer; both that case and a body
                // that parses to null end up as a new T.
                Body = aResult.Body == null ? null : JsonConvert.DeserializeObject<T>(aResult.Body);
                if (Body == null)
                {
                    Body = new T();
                }
                Code = aResult.Code;
                Desc = aResult.Desc;
                Status = aResult.Status;
            }
        }

        /// <summary>
        /// Unlike the other constructors, this one leaves Body null.
        /// </summary>
        public IpcResult(EIpcStatus aIpcStatus, int aCode, string aDesc)
        {
            Status = aIpcStatus;
            Code = aCode;
            Desc = aDesc;
        }

        /// <summary>
        /// 返回消息Body
        /// </summary>
        public T Body { get; set; }

        /// <summary>
        /// 返回是否成功，成功返回<see cref="EIpcStatus.Success"/>,错误返回<see cref="EIpcStatus.Error"/>
        /// </summary>
        public EIpcStatus Status { get; set; }

        /// <summary>
        /// 状态码，错误代码
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Desc { get; set; }
    }
}
