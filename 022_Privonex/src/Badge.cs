/*
 * Holds a role description string paired with a WPF bitmap image, both freely settable.
 */
using System.Windows.Media.Imaging;

internal class Badge
{
	public string RoleDesc { get; set; }

	public BitmapImage RolePic { get; set; }
}
