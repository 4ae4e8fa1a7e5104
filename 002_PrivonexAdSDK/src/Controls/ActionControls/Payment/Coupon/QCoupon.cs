/*
 * Holds the values of a coupon request and wraps them in a task object with an integer state. Both
 * classes only store values, and no setter checks what it is given.
 */
namespace Privonex.AdSDK.Controls.ActionControls.Payment.Coupon
{
	/// <summary>
	/// Stores three numbers for a request. Because the constructor sets nothing, all three start at
	/// zero.
	/// </summary>
	public class MReqCouponData
	{
		private long amountId;
		private long goodsId;
		private int num;
		public long AmountID
		{
			// NoInlining keeps this accessor, like every accessor in both classes, a separate
			// method call at runtime instead of being merged into its caller.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.amountId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.amountId = value;
			}
		}
		public long GoodsID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.goodsId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.goodsId = value;
			}
		}
		/// <summary>
		/// Accepts any int, including zero or negative values, because the setter does no range
		/// check.
		/// </summary>
		public int Num
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.num;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.num = value;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MReqCouponData()
		{
		}
	}
	public class MCouponTask
	{
		private MReqCouponData reqData;
		private int state;
		public MReqCouponData ReqData
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.reqData;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.reqData = value;
			}
		}
		/// <summary>
		/// Being internal, this can only be read or set from within the same assembly. It starts at
		/// 0 until assigned.
		/// </summary>
		internal int State
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.state;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.state = value;
			}
		}
		/// <summary>
		/// A new task has ReqData null and State 0, so ReqData must be assigned before its members
		/// are read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MCouponTask()
		{
		}
	}
}
