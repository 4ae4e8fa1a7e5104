/*
 * Pairs a role's description text with its bitmap image; both start null and are set directly
 * through the public properties.
 */
using System.Windows.Media.Imaging;

namespace Roles
{
    internal class LoginRolePicDesc
    {
        string _roleDesc;
        BitmapImage _rolePic;
        public string RoleDesc { get => _roleDesc; set => _roleDesc = value; }
        public BitmapImage RolePic { get => _rolePic; set => _rolePic = value; }

        // constructor
        public LoginRolePicDesc()
        {
        }
    }
}
