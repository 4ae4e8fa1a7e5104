/*
 * Update list entry with an index and a text, raising PropertyChanged on every set, even an
 * unchanged one, so bound views refresh.
 */
using System.ComponentModel;

namespace Privonex.Compete.Client.Update
{
	public class UpdateItem : INotifyPropertyChanged
	{
		private int _index;

		private string _text;

		public int Index
		{
			get
			{
				return _index;
			}
			set
			{
				_index = value;
				// The reported property name is read from the string table, so bindings react only
				// if that entry matches the name they bind to.
				OnPropertyChanged(StringTable.Strings.GetString(12326));
			}
		}

		public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
				OnPropertyChanged(StringTable.Strings.GetString(12340));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
