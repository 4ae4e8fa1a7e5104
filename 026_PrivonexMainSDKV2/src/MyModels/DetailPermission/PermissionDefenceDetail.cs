/*
 * Serializable holder for a single IP flag, which stays false until set.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
	[Serializable]
	public class PermissionDefenceDetail
	{
		private bool ip;

		public bool IP
		{
			get
			{
				return ip;
			}
			set
			{
				ip = value;
			}
		}
	}
}
