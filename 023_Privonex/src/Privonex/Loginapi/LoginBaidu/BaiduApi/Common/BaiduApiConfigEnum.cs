namespace Privonex.Loginapi.LoginBaidu.BaiduApi.Common
{
}
