/*
 * Holds a user's name, id, role name, role type and role picture as plain settable properties,
 * with no notifications or checks.
 */
using System.Windows.Media.Imaging;
using Privonex.MainSDK.V2;

namespace Privonex.ExtensionKeyword.Client
{
    internal class UserRoleInfo
    {
        private string _UserName;

        public string UserName { get => _UserName; set => _UserName = value; }

        private long _UserId;

        public long UserId { get => _UserId; set => _UserId = value; }
        private string _RoleName;

        public string RoleName { get => _RoleName; set => _RoleName = value; }

        private UserRole _RoleType;

        public UserRole RoleType { get => _RoleType; set => _RoleType = value; }

        private BitmapImage _RolePic;

        /// <summary>
        /// A WPF BitmapImage, so this type depends on the WPF imaging library.
        /// </summary>
        public BitmapImage RolePic { get => _RolePic; set => _RolePic = value; }


    }
}
