using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
  /// <summary>
  /// 用户信息，对应用户修改个人信息接口
  /// </summary>
  [Serializable()]
  public class Info
  {
    /// <summary>
    /// SDK基础服务用户ID
    /// </summary>
    public long UMainId { get; set; }
    /// <summary>
    /// 用户账户
    /// </summary>
    public string UserName { get; set; }
    /// <summary>
    /// 企业名称
    /// </summary>
    public string Company { get; set; }
    /// <summary>
    /// 企业网址
    /// </summary>
    public string WebSite { get; set; }
    /// <summary>
    /// 省份
    /// </summary>
    public string Province { get; set; }
    /// <summary>
    /// 城市
    /// </summary>
    public string City { get; set; }
    /// <summary>
    /// 区、县
    /// </summary>
    public string County { get; set; }
    /// <summary>
    /// 地址
    /// </summary>
    public string AddressInfo { get; set; }
    /// <summary>
    /// 行业
    /// </summary>
    public string Industry { get; set; }
    /// <summary>
    /// 移动电话
    /// </summary>
    public string Mobile { get; set; }
    /// <summary>
    /// 电子邮件
    /// </summary>
    public string Email { get; set; }
    /// <summary>
    /// qq
    /// </summary>
    public string QQ { get; set; }
    /// <summary>
    /// 最后修改时间
    /// </summary>
    public DateTime UDate { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CDate { get; set; }
    /// <summary>
    /// 最近登录时间
    /// </summary>
    public DateTime LDate { get; set; }

    /// <summary>
    /// The parameterless constructor is what serializers need to create an instance before filling
    /// its properties; leave it public. Nothing is set here, so the DateTime fields start at
    /// DateTime.MinValue and the strings start null until assigned.
    /// </summary>
    public Info()
    {
    }
  }
}
