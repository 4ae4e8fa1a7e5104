namespace Privonex.UploadFolder.Model.Response
{
	/// <summary>
	/// 查询数据类型
	/// </summary>
	public enum EQueryType
	{
		//查询父节点的子节点
		Parent,
		//查询文件详情 点击文件夹查询孩子时使用
		Children,
		//查询孩子并refresh,刷新文件夹使用
		ChildrenRefresh,
	}
}

namespace Privonex.UploadFolder.MyEnum
{
	/// <summary>
	/// Values follow declaration order, so Not is 0 and is what a new or default status holds;
	/// reordering members changes any stored or compared numeric value.
	/// </summary>
	public enum EUploadFileStatus
	{
		/// <summary>
		/// 未传输也未传输过,查询数据时使用
		/// </summary>
		Not,
		/// <summary>
		/// 传输过了
		/// </summary>
		Already,
		/// <summary>
		/// 传输完成,弹出窗口中止窗口的不处理使用
		/// </summary>
		Complete,
		/// <summary>
		/// 传输失败,弹出窗口中止窗口的使用
		/// </summary>
		Fail,
	}

	/// <summary>
	/// None is 0, the default; All covers both directories and files.
	/// </summary>
	public enum EChildrenType
	{
		/// <summary>
		/// 无
		/// </summary>
		None,
		/// <summary>
		/// 目录
		/// </summary>
		Directory,
		/// <summary>
		/// 文件
		/// </summary>
		File,
		/// <summary>
		/// 所有
		/// </summary>
		All
	}

	/// <summary>
	/// 文件类型
	/// </summary>
	public enum EFileType
	{
		/// <summary>
		/// 代表目录
		/// </summary>
		Directory,
		/// <summary>
		/// 代表文件
		/// </summary>
		File,
		/// <summary>
		/// 载入用
		/// </summary>
		Loading
	}
}
