/*
 * Holds the advertiser id, file content string and file signature for a data-source file upload.
 * Each property reads and writes its own private backing field with no checks.
 */
using System.Runtime.CompilerServices;

namespace Privonex.toutiaoapi.Api
{
	public class DmpDataSourceFileUploadReq
	{
		public long advertiser_id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.advertiserId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.advertiserId = value;
			}
		}

		public string file
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.fileContent;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.fileContent = value;
			}
		}

		/// <summary>
		/// The signature is stored separately from file. Nothing in this class computes it or
		/// checks it against the content.
		/// </summary>
		public string file_signature
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.fileSignature;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.fileSignature = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DmpDataSourceFileUploadReq()
		{
		}

		private long advertiserId;

		private string fileContent;

		private string fileSignature;
	}
}
