/*
 * Keeps editable settings as public fields with initializers, so every new instance starts from
 * these values. Callers can change any field directly, with no property logic or checks.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
	[Serializable]
	public class PermissionQH360Edit
	{
		public int IFZ = 100;

		public bool ITQH = true;

		public bool ITBD = true;

		public bool ITSM = false;

		public bool ITSG = false;

		public bool FB = false;

		public int CC = 2000;

		public bool BT = true;

		public bool DA = false;

		/// <summary>
		/// PV and AE are nullable, so besides true and false they can hold null, which readers must
		/// handle.
		/// </summary>
		public bool? PV = false;

		public bool LA = false;

		public bool IMP = true;

		public bool IMP_Acc = false;

		public bool EXP = true;

		public bool BE = true;

		public bool BE_File = false;

		public int BEC = 500;

		public bool? AE = true;

		public int AEC = 50;

		public bool AC = false;

		public bool HAD = false;

		public bool PAY = true;

		public bool RQ = false;

		public bool RK = false;

		public bool TS = true;

		public bool ADT = true;

		public bool ISRAD = false;

		public bool LR = false;

		public int RC = 1;

		public int MRC = 1000;

		public bool SP = false;

		public bool SUT = false;

		public bool HPG = false;

		public bool AddAgent = false;

		public bool AddCustomer = false;

		public int ALC = 1;

		public bool AAC = false;

		public int LSPC = 1;

		/// <summary>
		/// IsVIP is an int, not a bool, and starts at 0.
		/// </summary>
		public int IsVIP = 0;

		public bool IsUpload = false;
	}
}
