/*
 * Bindable row of per-keyword counts: each property setter stores into its public backing field
 * and then raises PropertyChanged with that property's name, so bound views refresh. Writing a
 * backing field directly skips the notification.
 */
using System.ComponentModel;

namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
	public class MRGroupKeyordRepeatItem : INotifyPropertyChanged
	{
		/// <summary>
		/// 关键词
		/// </summary>
		public long _keywordId;
		public long keywordId { get { return _keywordId; } set { _keywordId = value; NotifyPropertyChanged("keywordId"); } }
		/// <summary>
		/// 错词数 
		/// </summary>
		public long _repeatcount;
		public long repeatcount { get { return _repeatcount; } set { _repeatcount = value; NotifyPropertyChanged("repeatcount"); } }
		/// <summary>
		/// 竞争域名数
		/// </summary>
		public long _domaincount;
		public long domaincount { get { return _domaincount; } set { _domaincount = value; NotifyPropertyChanged("domaincount"); } }
		/// <summary>
		/// 拓展词数
		/// </summary>
		public long _ideacount;
		public long ideacount { get { return _ideacount; } set { _ideacount = value; NotifyPropertyChanged("ideacount"); } }

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanged only when at least one handler is attached; with no subscribers
		/// the call does nothing.
		/// </summary>
		public void NotifyPropertyChanged(string value)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(value));
			}
		}
	}
}
