namespace Privonex.Loginapi.LoginKuaiShou.Model;


/// <summary>
/// 此API主要用于获取access token
/// </summary>
public class MOauthTokenRsp
{
    /// <summary>
    /// 广告主ID
    /// </summary>
    public long advertiser_id { get; set; }

    /// <summary>
    /// 广告主名称
    /// </summary>
    public string advertiser_name { get; set; }

    /// <summary>
    /// 用于获取接口请求的授权
    /// </summary>
    public string access_token { get; set; }

    /// <summary>
    /// 该字段已下线
    /// </summary>
    public string refresh_token { get; set; }

    /// <summary>
    /// 该账户投放的公司名称
    /// </summary>
    public string company { get; set; }

    /// <summary>
    /// 广告主角色（或名称），1为主账户，2为代理商，4为子账户，8为非代理商二级账户
    /// </summary>
    public int advertiser_role { get; set; }

    /// <summary>
    /// Assigned by the polling code: 1 token received, 2 no token after all polls or an error, 3
    /// polling stopped.
    /// </summary>
    public int status { get; set; } = 0;

    public long error { get; set; }

    /// <summary>
    /// Strings start empty, not null, so a response that omits them still reads as empty text.
    /// </summary>
    public MOauthTokenRsp()
    {
        advertiser_name = string.Empty;
        access_token = string.Empty;
        refresh_token = string.Empty;
        company = string.Empty;
    }
}
