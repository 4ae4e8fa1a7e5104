using System.Windows.Media.Imaging;

namespace RoleCards;

/// <summary>
/// Plain holder; the picture is kept as given and may stay null until assigned.
/// </summary>
internal class RoleCard
{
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
