/*
 * Holds a serializable request that carries a product, a platform, an account ID and a write flag,
 * as plain get/set properties over private fields with no validation.
 */
namespace Privonex.IPC.SDK.Models.Account
{
	/// <summary>
	/// Field-based serializers read the private fields rather than the properties, so renaming a
	/// field can change the serialized form.
	/// </summary>
	[System.Serializable]
	public class Req_AccountWrite
	{
		private Jw.Common.EProduct product;

		private Jw.Common.EPlatform platform;

		/// <summary>
		/// Stays 0 until AccID is set, and no check rejects zero or negative values.
		/// </summary>
		private long accId;

		/// <summary>
		/// Defaults to false, so a request whose IsWrite is never set reads as false.
		/// </summary>
		private bool isWrite;

		public Jw.Common.EProduct Product
		{
			// NoInlining keeps each accessor a real call that the JIT does not inline, without
			// changing the values returned.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return product;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				product = value;
			}
		}

		public Jw.Common.EPlatform Platform
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return platform;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				platform = value;
			}
		}

		public long AccID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return accId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				accId = value;
			}
		}

		public bool IsWrite
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return isWrite;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				isWrite = value;
			}
		}

		/// <summary>
		/// Leaves every field at its default, so callers set the properties after construction.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Req_AccountWrite()
		{
		}
	}
}
