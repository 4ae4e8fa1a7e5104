/*
 * Defines the module codes for the keyword-expansion and idea-expansion tools, and both enums give
 * matching modules the same numbers.
 */
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Windows;
using Privonex.MainSDK.Models;
using Privonex.MainSDK.Common;

namespace Privonex.MainSDK.V2
{
    /// <summary>
    /// 拓词模块
    /// </summary>
    public enum EExtensionKeywordModuleCodeV2
    {
        开始拓展=1,
        拓展结果=2,
        拓词工具=3,
        系统菜单=4,
        弹窗提醒=5,
        /// <summary>
        /// The values are explicit, so the numbering jumps from 5 to 7 and from 7 to 12.
        /// </summary>
        登录注册=7,
        广告系统=12,
        API操作=13,
    }

    /// <summary>
    /// 拓创意模块
    /// </summary>
    public enum EExtensionIdeaModuleCodeV2
    {
        开始拓展=1,
        拓展结果=2,
        小鹿拓创意工具=3,
        系统菜单=4,
        弹窗提醒=5,
        登录注册=7,
        广告系统=12,
        API操作=13,
    }
}
