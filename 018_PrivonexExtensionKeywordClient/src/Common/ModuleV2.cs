/*
 * Gives feature modules fixed numeric codes and resolves metadata tokens to runtime type and field
 * handles in this assembly's first module.
 */
using System;
using System.Runtime.CompilerServices;

namespace Privonex.ExtensionKeyword.Client.Common
{
	/// <summary>
	/// 拓词功能模块枚举
	/// </summary>
	public enum EExtensionKeywordModuleCodeV2
	{
		开始拓展 = 1,
		拓展结果,
		拓词工具,
		系统菜单,
		弹窗提醒,
		/// <summary>
		/// Codes jump from 5 to 7, leaving 6 unassigned.
		/// </summary>
		登录注册 = 7,
		广告系统 = 12,
		/// <summary>
		/// Implicit numbering resumes after 12: API操作 is 13, 新功能 is 14.
		/// </summary>
		API操作,
		新功能
	}

	internal class MetadataTokenHelper
	{
		internal static ModuleHandle Module = typeof(MetadataTokenHelper).Assembly.GetModules()[0].ModuleHandle;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandle(int token)
		{
			return Module.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle GetFieldHandle(int token)
		{
			return Module.GetRuntimeFieldHandleFromMetadataToken(token);
		}
	}
}
