/*
 * Holds a set of permission values as a serializable data object. Each public property reads and
 * writes its own private field with no checks, so any int is accepted, negatives included.
 * Defaults come from two places. The quota field initializer gives 30. The constructor switches on
 * IsP, IsS, CCCB, CTB and CSTB and leaves every other flag false.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
	/// <summary>
	/// Marked serializable, so a serializer that works on fields sees the private names below (tc,
	/// kc, isA and so on), not the property names. Renaming a field changes that stored shape.
	/// </summary>
	[Serializable]
	public class PermissionBid
	{
		/// <summary>
		/// The int values TC, KC, SUAC and BCC are never set by the constructor, so a new instance
		/// holds 0 in each.
		/// </summary>
		private int tc;

		private int kc;

		private bool isA;

		private bool disAPIPc;

		private bool disAPIMB;

		private bool disPreviewPc;

		private bool disPrevewMB;

		private bool isP;

		private bool isS;

		/// <summary>
		/// Starts at 30 through its initializer. The constructor does not assign Quota, so a new
		/// instance reports 30 until the setter is used.
		/// </summary>
		private int quota = 30;

		private bool cstb;

		private bool cccb;

		private bool ctb;

		private bool cgu;

		private int suac;

		private bool cbp;

		private bool crk;

		private bool cbf;

		private bool cbfl;

		private int bcc;

		private bool isM;

		private bool isDecode;

		private bool isWebPayment;

		private bool isNoRAd;

		private bool isNoTipAd;

		private bool isFree;

		private bool isDisNotBid;

		private bool disMBD;

		public int TC
		{
			get
			{
				return tc;
			}
			set
			{
				tc = value;
			}
		}

		public int KC
		{
			get
			{
				return kc;
			}
			set
			{
				kc = value;
			}
		}

		public bool IsA
		{
			get
			{
				return isA;
			}
			set
			{
				isA = value;
			}
		}

		public bool DisAPIPc
		{
			get
			{
				return disAPIPc;
			}
			set
			{
				disAPIPc = value;
			}
		}

		public bool DisAPIMB
		{
			get
			{
				return disAPIMB;
			}
			set
			{
				disAPIMB = value;
			}
		}

		public bool DisPreviewPc
		{
			get
			{
				return disPreviewPc;
			}
			set
			{
				disPreviewPc = value;
			}
		}

		public bool DisPrevewMB
		{
			get
			{
				return disPrevewMB;
			}
			set
			{
				disPrevewMB = value;
			}
		}

		public bool IsP
		{
			get
			{
				return isP;
			}
			set
			{
				isP = value;
			}
		}

		public bool IsS
		{
			get
			{
				return isS;
			}
			set
			{
				isS = value;
			}
		}

		public int Quota
		{
			get
			{
				return quota;
			}
			set
			{
				quota = value;
			}
		}

		public bool CSTB
		{
			get
			{
				return cstb;
			}
			set
			{
				cstb = value;
			}
		}

		public bool CCCB
		{
			get
			{
				return cccb;
			}
			set
			{
				cccb = value;
			}
		}

		public bool CTB
		{
			get
			{
				return ctb;
			}
			set
			{
				ctb = value;
			}
		}

		public bool CGU
		{
			get
			{
				return cgu;
			}
			set
			{
				cgu = value;
			}
		}

		public int SUAC
		{
			get
			{
				return suac;
			}
			set
			{
				suac = value;
			}
		}

		public bool CBP
		{
			get
			{
				return cbp;
			}
			set
			{
				cbp = value;
			}
		}

		public bool CRK
		{
			get
			{
				return crk;
			}
			set
			{
				crk = value;
			}
		}

		public bool CBF
		{
			get
			{
				return cbf;
			}
			set
			{
				cbf = value;
			}
		}

		public bool CBFL
		{
			get
			{
				return cbfl;
			}
			set
			{
				cbfl = value;
			}
		}

		public int BCC
		{
			get
			{
				return bcc;
			}
			set
			{
				bcc = value;
			}
		}

		public bool IsM
		{
			get
			{
				return isM;
			}
			set
			{
				isM = value;
			}
		}

		public bool IsDecode
		{
			get
			{
				return isDecode;
			}
			set
			{
				isDecode = value;
			}
		}

		public bool IsWebPayment
		{
			get
			{
				return isWebPayment;
			}
			set
			{
				isWebPayment = value;
			}
		}

		public bool IsNoRAd
		{
			get
			{
				return isNoRAd;
			}
			set
			{
				isNoRAd = value;
			}
		}

		public bool IsNoTipAd
		{
			get
			{
				return isNoTipAd;
			}
			set
			{
				isNoTipAd = value;
			}
		}

		public bool IsFree
		{
			get
			{
				return isFree;
			}
			set
			{
				isFree = value;
			}
		}

		public bool IsDisNotBid
		{
			get
			{
				return isDisNotBid;
			}
			set
			{
				isDisNotBid = value;
			}
		}

		public bool DisMBD
		{
			get
			{
				return disMBD;
			}
			set
			{
				disMBD = value;
			}
		}

		/// <summary>
		/// Each setter only stores its value, so the false assignments repeat the bool default and
		/// change nothing; only the five true assignments alter the starting state. Order does not
		/// matter, because no property reads another.
		/// </summary>
		public PermissionBid()
		{
			IsA = false;
			DisAPIPc = false;
			DisAPIMB = false;
			DisPreviewPc = false;
			DisPrevewMB = false;
			IsP = true;
			IsS = true;
			CCCB = true;
			CTB = true;
			CGU = false;
			CBP = false;
			CRK = false;
			CBF = false;
			CBFL = false;
			IsM = false;
			IsDecode = false;
			IsWebPayment = false;
			IsNoRAd = false;
			IsNoTipAd = false;
			IsFree = false;
			IsDisNotBid = false;
			CSTB = true;
			DisMBD = false;
		}
	}
}
