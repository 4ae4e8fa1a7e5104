/*
 * Carries the single file_path value returned for a data-source file upload, kept in a private
 * field with no checks.
 */
using System.Runtime.CompilerServices;

namespace Privonex.toutiaoapi.Api
{
	public class DmpDataSourceFileUploadRsp
	{
		public string file_path
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.filePath;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.filePath = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DmpDataSourceFileUploadRsp()
		{
		}

		private string filePath;
	}
}
