/*
 * Holds serializable detail settings in four parallel groups, bd, qh, sg and sm. Each group has a
 * base int, a T int, a K int and an m flag. Alongside the groups sit the int rl and three
 * standalone flags. Each public property differs from its field only by an underscore or letter
 * case, and the properties just pass values through.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
	[Serializable]
	public class PermissionJingzhunDetail
	{
		private int _rl;

		/// <summary>
		/// Each getter here returns its own field unchanged and each setter accepts any int, so no
		/// range is enforced for any group.
		/// </summary>
		private int _bd;

		private int bdt;

		private int bdk;

		/// <summary>
		/// Each group's m flag is a plain bool kept apart from its ints; nothing ties the flag to
		/// the group's counts.
		/// </summary>
		private bool _bdm;

		private int _qh;

		private int qht;

		private int qhk;

		private bool _qhm;

		private int _sg;

		private int sgt;

		private int sgk;

		private bool _sgm;

		private int _sm;

		private int smt;

		private int smk;

		private bool _smm;

		private bool _skeyword;

		private bool _sidea;

		private bool _defence;

		public int rl
		{
			get
			{
				return _rl;
			}
			set
			{
				_rl = value;
			}
		}

		public int bd
		{
			get
			{
				return _bd;
			}
			set
			{
				_bd = value;
			}
		}

		public int bdT
		{
			get
			{
				return bdt;
			}
			set
			{
				bdt = value;
			}
		}

		public int bdK
		{
			get
			{
				return bdk;
			}
			set
			{
				bdk = value;
			}
		}

		public bool bdm
		{
			get
			{
				return _bdm;
			}
			set
			{
				_bdm = value;
			}
		}

		public int qh
		{
			get
			{
				return _qh;
			}
			set
			{
				_qh = value;
			}
		}

		public int qhT
		{
			get
			{
				return qht;
			}
			set
			{
				qht = value;
			}
		}

		public int qhK
		{
			get
			{
				return qhk;
			}
			set
			{
				qhk = value;
			}
		}

		public bool qhm
		{
			get
			{
				return _qhm;
			}
			set
			{
				_qhm = value;
			}
		}

		public int sg
		{
			get
			{
				return _sg;
			}
			set
			{
				_sg = value;
			}
		}

		public int sgT
		{
			get
			{
				return sgt;
			}
			set
			{
				sgt = value;
			}
		}

		public int sgK
		{
			get
			{
				return sgk;
			}
			set
			{
				sgk = value;
			}
		}

		public bool sgm
		{
			get
			{
				return _sgm;
			}
			set
			{
				_sgm = value;
			}
		}

		public int sm
		{
			get
			{
				return _sm;
			}
			set
			{
				_sm = value;
			}
		}

		public int smT
		{
			get
			{
				return smt;
			}
			set
			{
				smt = value;
			}
		}

		public int smK
		{
			get
			{
				return smk;
			}
			set
			{
				smk = value;
			}
		}

		public bool smm
		{
			get
			{
				return _smm;
			}
			set
			{
				_smm = value;
			}
		}

		public bool skeyword
		{
			get
			{
				return _skeyword;
			}
			set
			{
				_skeyword = value;
			}
		}

		public bool sidea
		{
			get
			{
				return _sidea;
			}
			set
			{
				_sidea = value;
			}
		}

		public bool defence
		{
			get
			{
				return _defence;
			}
			set
			{
				_defence = value;
			}
		}

		/// <summary>
		/// All four m flags, plus skeyword and sidea, start true. The defence assignment to false
		/// equals the bool default. Every int, rl included, stays 0.
		/// </summary>
		public PermissionJingzhunDetail()
		{
			bdm = true;
			sgm = true;
			qhm = true;
			smm = true;
			skeyword = true;
			sidea = true;
			defence = false;
		}
	}
}
