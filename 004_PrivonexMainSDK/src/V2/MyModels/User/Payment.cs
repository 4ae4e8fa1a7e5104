using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
  /// <summary>
  /// 请求支付数据模型
  /// </summary>
  [Serializable()]
  public class Payment
  {
    /// <summary>
    /// 支付方式 支付宝支付-0 微信支付-1 对公付款-2 转账-3 现金-4
    /// </summary>
    public int payway { get; set; }
    /// <summary>
    /// 商品ID 0软件开通 1模具模块(续费) 2产品模块 3材料库模块 4翻译服务(续费)
    /// 5开模量(启用次数)(续费) 6网上渠道(续费) 7协同版(续费) 8插件(抓取) 9插件(导入需要) 
    /// </summary>
    public int goodsid { get; set; }
    /// <summary>
    /// 价格(元)
    /// </summary>
    public decimal price { get; set; }
    /// <summary>
    /// 模块购买单位 年-0 试用-1 d-2 m-3 w-4
    /// </summary>
    public int unit { get; set; }
    /// <summary>
    /// 描述
    /// </summary>
    public string describe { get; set; }
  }
  /// <summary>
  /// 请求支付返回数据模型
  /// </summary>
  [Serializable()]
  public class ResPayment
  {
    /// <summary>
    /// 二维码图片url
    /// </summary>
    public string code_url { get; set; }
    /// <summary>
    /// 订单唯一编号
    /// </summary>
    public string uniqueid { get; set; }
  }
}
