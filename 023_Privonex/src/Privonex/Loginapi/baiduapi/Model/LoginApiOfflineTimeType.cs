/*
 * Serializable pair of an integer flag and a timestamp, used as the element type of the account's
 * budget offline-time array; both properties read and write their backing fields directly.
 */
using System;
using System.Runtime.CompilerServices;

namespace Privonex.Loginapi.baiduapi.Model
{
[Serializable]
public class LoginApiOfflineTimeType
{
	private int flagField;

	/// <summary>
	/// Not nullable, so an unset time reads as DateTime.MinValue and an unset flag as 0.
	/// </summary>
	private DateTime timeField;

	public int flag
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return flagField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			flagField = value;
		}
	}

	public DateTime time
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return timeField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			timeField = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LoginApiOfflineTimeType()
	{
	}
}
}
