/*
 * Request carrying a group id and an integer status for finishing an analysis.
 */
namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
	public class MRGroupAnalyseFinishReq
	{
		/// <summary>
		/// 词包Id
		/// </summary>
		public long groupAId { get; set; }
		
		public int status { get; set; }
	}
}
