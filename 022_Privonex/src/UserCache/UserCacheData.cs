/*
 * Stores a title, subtitle, timestamp and list of user cache items behind plain get/set method
 * pairs, with no checks; until set, the strings and list are null and the timestamp is zero.
 */
using System.Collections.Generic;
using Privonex.MainSDK.V2.MyModels.User;

namespace UserCache;

internal class UserCacheData
{
	private string title;

	private string subtitle;

	private long timestamp;

	private List<MUserCacheItem> items;

	internal string GetTitle()
	{
		return title;
	}

	internal void SetTitle(string value)
	{
		title = value;
	}

	internal string GetSubtitle()
	{
		return subtitle;
	}

	internal void SetSubtitle(string value)
	{
		subtitle = value;
	}

	public long GetTimestamp()
	{
		return timestamp;
	}

	public void SetTimestamp(long value)
	{
		timestamp = value;
	}

	public List<MUserCacheItem> GetItems()
	{
		return items;
	}

	/// <summary>
	/// Stores the list reference itself, so later changes by the caller show through GetItems.
	/// </summary>
	public void SetItems(List<MUserCacheItem> value)
	{
		items = value;
	}
}
