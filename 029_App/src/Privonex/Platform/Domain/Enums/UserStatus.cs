namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// 各平台账户状态（服务器回的状态码按平台转换；只列调用方用到的成员，状态码无文件给出）
    /// </summary>
    public class UserStatus
    {
        public enum EUserStatus_Baidu
        {
            有效
        }

        public enum EUserStatus_Dianjing
        {
            有效
        }

        public enum EUserStatus_Velsalix
        {
            标准选择许可
        }
    }
}
