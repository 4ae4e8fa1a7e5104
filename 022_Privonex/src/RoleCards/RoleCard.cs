using System.Runtime.CompilerServices;
using System.Windows.Media.Imaging;

namespace RoleCards
{
    /// <summary>
    /// Plain holder; the picture is kept as given and may stay null until assigned.
    /// Both members start null, and no change notification is raised, so a bound view won't see
    /// values set after binding.
    /// </summary>
    internal class RoleCard
    {
        private string roleDesc;

        private BitmapImage rolePic;

        public string RoleDesc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.roleDesc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.roleDesc = value;
            }
        }

        public BitmapImage RolePic
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.rolePic;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.rolePic = value;
            }
        }
    }
}
