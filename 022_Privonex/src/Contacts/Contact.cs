/*
 * Stores a contact's name and phone as plain strings through paired get and set methods.
 */
namespace Contacts
{
	internal class Contact
	{
		private string name;

		private string phone;

		internal string GetName()
		{
			return name;
		}

		internal void SetName(string value)
		{
			name = value;
		}

		internal string GetPhone()
		{
			return phone;
		}

		/// <summary>
		/// Stores the value as given, with no format or null check.
		/// </summary>
		internal void SetPhone(string value)
		{
			phone = value;
		}
	}
}
