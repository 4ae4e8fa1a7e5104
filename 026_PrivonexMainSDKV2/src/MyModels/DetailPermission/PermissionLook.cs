/*
 * Serializable holder for a single int MC, which starts at 0.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
	[Serializable]
	public class PermissionLook
	{
		private int mc;

		public int MC
		{
			get
			{
				return mc;
			}
			set
			{
				mc = value;
			}
		}
	}
}
