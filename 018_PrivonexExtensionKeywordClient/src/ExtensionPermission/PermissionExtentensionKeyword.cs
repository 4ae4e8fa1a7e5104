/*
 * Holds keyword-related counts and flags as plain get/set properties with no validation. The type
 * is marked serializable, and it has a public parameterless constructor, so it can be created
 * empty and then filled in by a caller or a serializer.
 */
using System;
using System.Runtime.CompilerServices;

namespace Privonex.ExtensionKeyword.Client.ExtensionPermission
{
	/// <summary>
	/// Runtime serialization stores the private fields by name, so renaming or removing a field
	/// changes the serialized form this type reads and writes.
	/// </summary>
	[Serializable]
	public class PermissionExtentensionKeyword
	{
		private int _seedKeywordCount;

		private int _disKeywordCount;

		private bool _disContainKeyword;

		private bool _disExcludeKeyword;

		private bool _isFree;

		public int seedkcount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _seedKeywordCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_seedKeywordCount = value;
			}
		}

		public int diskcount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _disKeywordCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_disKeywordCount = value;
			}
		}

		public bool discontaink
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _disContainKeyword;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_disContainKeyword = value;
			}
		}

		public bool disexcludek
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _disExcludeKeyword;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_disExcludeKeyword = value;
			}
		}

		public bool IsFree
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _isFree;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_isFree = value;
			}
		}

		/// <summary>
		/// Sets nothing, so both counts start at 0 and all three flags start at false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PermissionExtentensionKeyword()
		{
		}
	}
}
