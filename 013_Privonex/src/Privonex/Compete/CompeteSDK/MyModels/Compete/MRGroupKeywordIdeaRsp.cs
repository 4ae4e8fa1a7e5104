/*
 * Response models for keyword idea results: MRGroupKeywordIdeaRsp holds a list of MIdeaItem, and
 * MRGroupKeywordBIdeaRsp pairs a page_info with a list of MIdeaBaseItem. MIdeaBaseItem is a
 * bindable row whose setters store into private fields and raise PropertyChanged with the property
 * name, so views bound to it update as values are assigned.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
	public class MRGroupKeywordIdeaRsp
	{
		/// <summary>
		/// 关键词
		/// </summary>
		public List<MIdeaItem> Ideas { get; set; }
	}

	/// <summary>
	/// 关键词发现结果
	/// </summary>
	public class MRGroupKeywordBIdeaRsp
	{
		public Privonex.MainSDK.V2.MyModels.Search.iPageInfo page_info { get; set; }
		/// <summary>
		/// 关键词
		/// </summary>
		public List<MIdeaBaseItem> Ideas { get; set; }
	}

	public class MIdeaBaseItem : INotifyPropertyChanged
	{
		long _keywordId;
		/// <summary>
		/// 词包词id
		/// </summary>
		public long keywordId { get { return _keywordId; } set { _keywordId = value; NotifyPropertyChanged("keywordId"); } }

		/// <summary>
		/// 设备
		/// </summary>
		EDeviceType _device;
		public EDeviceType device { get { return _device; } set { _device = value; NotifyPropertyChanged("device"); } }

		Jw.Common.EPlatform _platform; 
		/// <summary>
		/// 平台库
		/// </summary>
		public Jw.Common.EPlatform platform { get { return _platform; } set { _platform = value; NotifyPropertyChanged("platform"); } }

		int _region;
		/// <summary>
		/// 地区
		/// </summary>
		public int region { get { return _region; } set { _region = value; NotifyPropertyChanged("region"); } }
		/// <summary>
		/// 拓展词类型
		/// 即该词在拓展词结果中的标记，如10，20，30，40，50
		/// </summary>
		long _IdeaTag;
		/// <summary>
		/// 拓展词类型
		/// 即该词在拓展词结果中的标记，如10，20，30，40，50
		/// </summary>
		public long IdeaTag { get { return _IdeaTag; } set { _IdeaTag = value; NotifyPropertyChanged("IdeaTag"); } }

		string _domain;
		/// <summary>
		/// 对应域名   为推荐域名
		/// </summary>
		public string domain { get { return _domain; } set { _domain = value; NotifyPropertyChanged("domain"); } }

		string _title;
		public string title { get { return _title; } set { _title = value; NotifyPropertyChanged("title"); } }

		string _descript;
		public string descript { get { return _descript; } set { _descript = value; NotifyPropertyChanged("descript"); } }

		string _disurl;
		public string disurl { get { return _disurl; } set { _disurl = value; NotifyPropertyChanged("disurl"); } }

		/// <summary>
		/// 竞争结果系数
		/// </summary>
		decimal _zrank;
		/// <summary>
		/// 竞争结果系数
		/// </summary>
		public decimal zrank
		{
			get { return _zrank; }
			set
			{
				_zrank = value;
				NotifyPropertyChanged("zrank");
				// zrankstr has no setter and is computed from _zrank, so its change is announced
				// here as well; without this line, bound views would keep showing the old
				// percentage.
				NotifyPropertyChanged("zrankstr");
			}
		}
		/// <summary>
		/// Read-only text form of zrank using the standard "p" percent format, which multiplies by
		/// 100 and applies the current culture's percent symbol and digit count. For example, 0.125
		/// shows as 12.50 % under a culture with two percent decimal digits.
		/// </summary>
		public string zrankstr
		{
			get { return _zrank.ToString("p"); }
		}
		public event PropertyChangedEventHandler PropertyChanged;
		public void NotifyPropertyChanged(string value)
		{
			// The event is raised only when a handler is attached; with no subscribers the change
			// goes unannounced.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(value));
			}
		}
	}
}
