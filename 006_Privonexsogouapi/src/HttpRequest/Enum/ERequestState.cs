using System;
using Privonex.sogouapi.MyEnum;


namespace Privonex.sogouapi.HttpRequest.Enum
{
	/// <summary>
	/// 请求状态的类型
	/// </summary>
	public enum ERequestState
	{
		/// <summary>
		/// 请求准备
		/// </summary>
		Ready,
		/// <summary>
		/// 请求失败
		/// </summary>
		Failure,
		/// <summary>
		/// 请求成功
		/// </summary>
		Success,
		/// <summary>
		/// 请求执行中
		/// </summary>
		Active,
		/// <summary>
		/// 请求执行取消
		/// </summary>
		Cancel,
    }
}
