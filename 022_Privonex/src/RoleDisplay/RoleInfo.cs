/*
 * Pairs a text description with a WPF bitmap image for a role; both properties store and return
 * values unchanged, with no validation.
 */
using System.Windows.Media.Imaging;
using RoleDisplay;

namespace RoleDisplay
{
    internal class RoleInfo
    {
        /// <summary>
        /// Null until RoleDesc is assigned.
        /// </summary>
        private string roleDesc;
        private BitmapImage rolePic;
        public string RoleDesc
        {
            get
            {
                return roleDesc;
            }
            set
            {
                roleDesc = value;
            }
        }
        public BitmapImage RolePic
        {
            get
            {
                return rolePic;
            }
            set
            {
                rolePic = value;
            }
        }
    }
}
