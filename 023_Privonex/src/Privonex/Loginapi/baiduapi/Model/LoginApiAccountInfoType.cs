/*
 * Holds account data as a serializable plain object: user id, balances, cost, payment, budget
 * settings, region and IP lists, domains, offline-budget times, weekly budget and several
 * dynamic-feature flags. Each public property reads and writes one private backing field with no
 * validation or conversion. Most scalars are nullable, so null separates a value that was never
 * set from zero or false; userId is the only plain value type. Array properties store and return
 * the caller's array reference, so changes made to that array after it is set show through the
 * property.
 */
using System;
using System.Runtime.CompilerServices;

namespace Privonex.Loginapi.baiduapi.Model
{
/// <summary>
/// Under binary serialization the private field names make up the stored shape, so renaming a
/// backing field changes the serialized data.
/// </summary>
[Serializable]
public class LoginApiAccountInfoType
{
	/// <summary>
	/// Not nullable, so an unset id reads as 0 rather than null.
	/// </summary>
	private long userIdField;

	/// <summary>
	/// Null means no balance was supplied; 0 is a real zero balance.
	/// </summary>
	private double? balanceField;

	private double? pcBalanceField;

	private double? mobileBalanceField;

	private double? costField;

	private double? paymentField;

	/// <summary>
	/// Kept as a bare integer; nothing here assigns meaning to particular values.
	/// </summary>
	private int? budgetTypeField;

	private double? budgetField;

	/// <summary>
	/// Null and an empty array stay distinct states; nothing converts one into the other.
	/// </summary>
	private int[] regionTargetField;

	private string[] excludeIpField;

	private string[] openDomainsField;

	private string regDomainField;

	/// <summary>
	/// Each element pairs an int flag with a DateTime, as defined by LoginApiOfflineTimeType.
	/// </summary>
	private LoginApiOfflineTimeType[] budgetOfflineTimeField;

	/// <summary>
	/// The class does not check this array's length.
	/// </summary>
	private double[] weeklyBudgetField;

	private int? userStatField;

	/// <summary>
	/// The four bool? flags are three-state: true, false, or null when absent.
	/// </summary>
	private bool? isDynamicCreativeField;

	private string dynamicCreativeParamField;

	private bool? isDynamicTagSublinkField;

	private bool? isDynamicTitleField;

	private bool? isDynamicHotRedirectField;

	private int? userLevelField;

	public long userId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return userIdField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			userIdField = value;
		}
	}

	public double? balance
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return balanceField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			balanceField = value;
		}
	}

	public double? pcBalance
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return pcBalanceField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			pcBalanceField = value;
		}
	}

	public double? mobileBalance
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return mobileBalanceField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			mobileBalanceField = value;
		}
	}

	public double? cost
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return costField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			costField = value;
		}
	}

	public double? payment
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return paymentField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			paymentField = value;
		}
	}

	public int? budgetType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return budgetTypeField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			budgetTypeField = value;
		}
	}

	public double? budget
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return budgetField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			budgetField = value;
		}
	}

	/// <summary>
	/// The getter hands back the stored array itself, not a copy.
	/// </summary>
	public int[] regionTarget
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return regionTargetField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// No copy is taken, so later edits to the passed array change this object's value too.
			regionTargetField = value;
		}
	}

	public string[] excludeIp
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return excludeIpField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			excludeIpField = value;
		}
	}

	public string[] openDomains
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return openDomainsField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			openDomainsField = value;
		}
	}

	public string regDomain
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return regDomainField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			regDomainField = value;
		}
	}

	public LoginApiOfflineTimeType[] budgetOfflineTime
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return budgetOfflineTimeField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			budgetOfflineTimeField = value;
		}
	}

	public double[] weeklyBudget
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return weeklyBudgetField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			weeklyBudgetField = value;
		}
	}

	public int? userStat
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return userStatField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			userStatField = value;
		}
	}

	public bool? isDynamicCreative
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return isDynamicCreativeField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			isDynamicCreativeField = value;
		}
	}

	public string dynamicCreativeParam
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return dynamicCreativeParamField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			dynamicCreativeParamField = value;
		}
	}

	public bool? isDynamicTagSublink
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return isDynamicTagSublinkField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			isDynamicTagSublinkField = value;
		}
	}

	public bool? isDynamicTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return isDynamicTitleField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			isDynamicTitleField = value;
		}
	}

	public bool? isDynamicHotRedirect
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return isDynamicHotRedirectField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			isDynamicHotRedirectField = value;
		}
	}

	/// <summary>
	/// Like every property here, the accessor does no range check.
	/// </summary>
	public int? userLevel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return userLevelField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			userLevelField = value;
		}
	}

	/// <summary>
	/// Leaves every field at its default: null for nullable values, arrays and strings, and 0 for
	/// userId.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LoginApiAccountInfoType()
	{
	}
}
}
