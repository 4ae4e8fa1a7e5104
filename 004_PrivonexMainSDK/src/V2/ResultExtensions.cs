namespace Privonex.MainSDK.V2
{
	/// <summary>
	/// 结果的错误提示。
	/// </summary>
	public static class ResultExtensions
	{
		/// <summary>
		/// 结果头的第一条错误提示 (head.des)；无结果头时为空串。
		/// </summary>
		public static string GetFirstErroMsg<T>(this Result<T> result) where T : class, new()
		{
			if (result == null || result.head == null) return string.Empty;
			return result.head.des ?? string.Empty;
		}

		/// <summary>
		/// 无数据体的结果同上。
		/// </summary>
		public static string GetFirstErroMsg(this Result result)
		{
			if (result == null || result.head == null) return string.Empty;
			return result.head.des ?? string.Empty;
		}

		/// <summary>
		/// V1 结果的第一条错误信息 (Header.Falures[0].Mess)。
		/// </summary>
		public static string GetFirstErroMsg<T>(this Privonex.MainSDK.Common.Result<T> result)
		{
			if (result == null || result.Header == null || result.Header.Falures == null || result.Header.Falures.Length == 0) return string.Empty;
			return result.Header.Falures[0].Mess ?? string.Empty;
		}
	}
}
