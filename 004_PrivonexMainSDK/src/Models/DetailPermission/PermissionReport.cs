/*
 * Holds permission flags and two counters as a serializable data object. Each property reads and
 * writes its own backing field with no checks, so any value, including a negative count, is stored
 * as given.
 */
using System;

namespace Privonex.MainSDK.Models.DetailPermission
{
	/// <summary>
	/// Serializable marks the class for runtime serialization, which records the private field
	/// names, so renaming a backing field changes the serialized shape.
	/// </summary>
	[Serializable]
	public class PermissionReport
	{
		private bool isp;

		private bool ism;

		private bool week;

		private bool month;

		private bool custom;

		private bool ppt;

		private bool pdf;

		private bool excel;

		private bool iEmail;

		/// <summary>
		/// A plain int with no range check; it stays zero until set.
		/// </summary>
		private int elCount;

		private bool isms;

		private int slCount;

		/// <summary>
		/// Nullable, so unlike the plain bool fields it can hold null as a third state. It stays
		/// null until a value is assigned.
		/// </summary>
		private bool? isb;

		private bool? isMinAvi;

		public bool ISP
		{
			get
			{
				return isp;
			}
			set
			{
				isp = value;
			}
		}

		public bool ISM
		{
			get
			{
				return ism;
			}
			set
			{
				ism = value;
			}
		}

		public bool Week
		{
			get
			{
				return week;
			}
			set
			{
				week = value;
			}
		}

		public bool Month
		{
			get
			{
				return month;
			}
			set
			{
				month = value;
			}
		}

		public bool Custom
		{
			get
			{
				return custom;
			}
			set
			{
				custom = value;
			}
		}

		public bool PPT
		{
			get
			{
				return ppt;
			}
			set
			{
				ppt = value;
			}
		}

		public bool PDF
		{
			get
			{
				return pdf;
			}
			set
			{
				pdf = value;
			}
		}

		public bool Excel
		{
			get
			{
				return excel;
			}
			set
			{
				excel = value;
			}
		}

		public bool IEmail
		{
			get
			{
				return iEmail;
			}
			set
			{
				iEmail = value;
			}
		}

		public int ELCount
		{
			get
			{
				return elCount;
			}
			set
			{
				elCount = value;
			}
		}

		public bool ISms
		{
			get
			{
				return isms;
			}
			set
			{
				isms = value;
			}
		}

		public int SLCount
		{
			get
			{
				return slCount;
			}
			set
			{
				slCount = value;
			}
		}

		public bool? ISB
		{
			get
			{
				return isb;
			}
			set
			{
				isb = value;
			}
		}

		public bool? IsMinAvi
		{
			get
			{
				return isMinAvi;
			}
			set
			{
				isMinAvi = value;
			}
		}
	}
}
