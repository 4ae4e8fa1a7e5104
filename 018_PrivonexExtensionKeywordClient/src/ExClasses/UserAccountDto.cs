namespace Privonex.ExtensionKeyword.Client.ExClasses
{
    using System.Windows.Media.Imaging;
    using Privonex.MainSDK.V2;

    /// <summary>
    /// 用户的账户信息
    /// </summary>
    internal class UserAccountDto
    {
        /// <summary>
        /// Gets or sets 用户账号
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets 账户名
        /// </summary>
        public long Uid { get; set; }

        /// <summary>
        /// Gets or sets 级别名
        /// </summary>
        public string PayLevelName { get; set; }

        /// <summary>
        /// Gets or sets 用户的权限
        /// </summary>
        public UserRole Role { get; set; }

        /// <summary>
        /// Gets or sets 头像
        /// </summary>
        public BitmapImage RolePic { get; set; }
    }
}
