/*
 * Holds a title and a summary as two independent strings, with no checks on either.
 */
namespace Profiles
{
	internal class ProfileData
	{
		internal string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		internal string Summary
		{
			get
			{
				return this.summary;
			}
			set
			{
				this.summary = value;
			}
		}

		/// <summary>
		/// Both fields start null until their setters run.
		/// </summary>
		private string title;

		private string summary;
	}

}
