/*
 * Maps each of four platforms to resource URIs for its 16- and 32-pixel logos and its default and
 * selected account images, built once when the type initializes. GetPlatformInfo returns the
 * stored entry itself, or null for a platform that has no entry.
 */
using System.Collections.Generic;
using Privonex.MainSDK.Common;
using Privonex.Platform.Domain.Models;
using Privonex.MainSDK;
using Jw.Common;

namespace Privonex.Platform.Client.Common.Config
{
    public class PlatformItemConfig
    {
        /// <summary>
        /// Must stay above the table because static fields initialize in text order. A null prefix
        /// here would leave every URI as a bare relative path such as image/baiduseo/logo32.png.
        /// </summary>
        private static string ImagePath = "pack://application:,,,/Privonex.Platform.Client;component/";
        /// <summary>
        /// 配置平台
        /// </summary>
        private static Dictionary<EPlatform, MPlatformInfo> PlatformInfoSource = new Dictionary<EPlatform, MPlatformInfo>()
        {
            {EPlatform.QH360, new MPlatformInfo(){Platform = EPlatform.QH360,Logo_16 =  ImagePath + "image/360seo/logo16.png", Logo_32 = ImagePath + "image/360seo/logo32.png", Account_Default = ImagePath + "image/360seo/account_n.png", Account_Selected = ImagePath + "image/360seo/account_s.png"}},
            {EPlatform.Sogou, new MPlatformInfo(){Platform = EPlatform.Sogou, Logo_16 =  ImagePath + "image/sogouseo/logo16.png", Logo_32 = ImagePath + "image/sogouseo/logo32.png", Account_Default = ImagePath + "image/sogouseo/account_n.png", Account_Selected = ImagePath + "image/sogouseo/account_s.png"}},
            {EPlatform.Velsalix, new MPlatformInfo(){Platform = EPlatform.Velsalix, Logo_16 =  ImagePath + "image/smseo/logo16.png", Logo_32 = ImagePath + "image/smseo/logo32.png", Account_Default = ImagePath + "image/smseo/account_n.png", Account_Selected = ImagePath + "image/smseo/account_s.png"}},
            {EPlatform.Baidu, new MPlatformInfo(){Platform = EPlatform.Baidu, Logo_16 =  ImagePath + "image/baiduseo/logo16.png", Logo_32 = ImagePath + "image/baiduseo/logo32.png", Account_Default = ImagePath + "image/baiduseo/account_n.png", Account_Selected = ImagePath + "image/baiduseo/account_s.png"}}
        };
        /// <summary>
        /// 根据平台ID获取平台信息
        /// </summary>
        /// <param name="aPlatform"></param>
        /// <returns></returns>
        public static MPlatformInfo GetPlatformInfo(EPlatform aPlatform)
        {
            // Tests the key first, so an unknown platform returns null rather than throwing. The
            // returned object is shared, so any edit to it is seen by every later caller.
            if (PlatformInfoSource.ContainsKey(aPlatform))
            {
                return PlatformInfoSource[aPlatform];
            }
            return null;
        }
    }
}
