/*
 * Maps numeric API error codes to fixed Chinese messages held in one static dictionary. It offers
 * a check for whether a code is known and a lookup that falls back to a formatted message for
 * unknown codes. Because GetErrorMessage checks ExistErrorCode first, it never throws on a missing
 * key.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.Loginapi.ZenriRia.Common
{
    public class APIErrorManager
    {
        /// <summary>
        /// Keys are unique, but codes 50904 and 50912 map to the same text. The dictionary is
        /// internal and mutable, so other code in the assembly can add or change entries.
        /// </summary>
        internal static Dictionary<long, string> _apiErrorMap = new Dictionary<long, string>()
        {
			{200102, "推广单元消耗日均值需大于等于10000"},
			{30101, "请求的资源不存在、已下线，或不属于当前用户"},
			{30402, "已存在名称相同的账户，账户名称必须保证唯一性"},
			{30603, "关键词设置时，精确匹配和智能匹配不能同时为1"},
			{30604, "不支持重复的关键词，关键词种子只能含英文字符，且必须小写"},
			{40101, "超过关联百度排名账户数量"},
			{40404, "无法修改无点击或无历史数据账户的单元均日预算"},
			{40911, "对于蜘蛛抓取类型的推广单元，无法修改URL Rule"},
			{50101, "百度推荐关键词超过限额(同一搜索词500次/小时,1万次/天)"},
			{50406, "关键词数量不能超过300"},
			{50904, "创意数量超过上限（普通、视频、创意包最大数量）"},
			{50912, "创意数量超过上限（普通、视频、创意包最大数量）"},
			{53102, "百度推荐关键词库服务存在异常 ，请稍后重试。"},
			{60101, "百度用户信息查询接口调用失败"},
			{60911, "修改的UV TV目标链接不能被其他推广计划或推广单元现有UV TV链接使用"},
			{70001, "连接数据库错误，请稍后再试"},
			{70002, "连接百度数据库错误，请稍后再试"},
			{80101, "API的配额不足"},
			{80102, "API的暂时性访问频率过高，请降低API调用的频率"},
			{80402, "源账户的余额不足"},
			{90001, "没有权限提交这些参数或昵称"},
			{90201, "您必须首先加入一个小组才能查看和保存数据"},
			{90203, "小组内存在其他成员对此账户的关联配置。您的推广计划设置会覆盖他们的设置，小组管理者可访问跨账户优化页面进行查看。"},
			{90301, "小组不存在或没有登录用户的权限"},
			{90401, "调用API的账户未授权或授权已过期"},
        };

        /// <summary>
        /// 判断错误码是否存在
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExistErrorCode(long code)
        {
            if (_apiErrorMap.ContainsKey(code))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取错误码对应当前语言的描述
        /// </summary>
        /// <param name="code">错误码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetErrorMessage(long code)
        {
            // An unknown code such as 12345 returns the fallback text with 12345 appended instead
            // of throwing.
            if (!ExistErrorCode(code))
            {
                return string.Format("不存在该错误码：{0}", code);
            }
            return _apiErrorMap[code];
        }
    }
}
