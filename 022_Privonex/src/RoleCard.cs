/*
 * Pairs a role description with a WPF bitmap image, matching Badge's two properties exactly.
 */
using System.Windows.Media.Imaging;

internal class RoleCard
{
	public string RoleDesc { get; set; }

	public BitmapImage RolePic { get; set; }
}
