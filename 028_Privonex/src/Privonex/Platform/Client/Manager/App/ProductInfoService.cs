using Jw.Common;
using Privonex.MainSDK.V2.MyModels.Mobj;
using Privonex.Platform.Client.Common.Config;

namespace Privonex.Platform.Client.Manager.App
{
    /// <summary>
    /// 产品信息：由本地产品表得出；表中没有的产品返回 null
    /// </summary>
    public class ProductInfoService
    {
        public static ResAppInfo GetProductInfo(EProduct aProduct)
        {
            var info = AppItemConfig.GetAppInfo(aProduct);
            if (info == null) return null;
            return new ResAppInfo
            {
                NickName = info.ProductInfo?.NickName,
                ProductInfo = new ResProductInfo { Proid = aProduct },
                Img_Icon = info.Logo_Ico,
                Img_16 = info.Logo_16,
                Img_60 = info.Logo_60,
                Img_230 = info.Logo_230
            };
        }

        /// <summary>
        /// 产品的更新信息（下载地址等）；本地产品表不带下载地址时调用方改用平台下载页
        /// </summary>
        public static ResAppInfo GetUpdateProductResponse(EProduct aProduct)
        {
            return GetProductInfo(aProduct);
        }
    }
}
