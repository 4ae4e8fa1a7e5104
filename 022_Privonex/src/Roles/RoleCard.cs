/*
 * Pairs a role description string with a WPF BitmapImage, each stored and returned as given.
 */
using System.Windows.Media.Imaging;

namespace Roles
{
	internal class RoleCard
	{
		public string RoleDesc
		{
			get
			{
				return this.roleDesc;
			}
			set
			{
				this.roleDesc = value;
			}
		}

		public BitmapImage RolePic
		{
			get
			{
				return this.rolePic;
			}
			set
			{
				this.rolePic = value;
			}
		}

		private string roleDesc;

		/// <summary>
		/// Starts null; the image is held by reference, so every caller shares one BitmapImage
		/// instance.
		/// </summary>
		private BitmapImage rolePic;
	}
}
