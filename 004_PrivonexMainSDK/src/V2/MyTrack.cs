/*
 * Static entry points that forward track events, pulses and software reports to one TrackService
 * instance shared by all callers.
 */
using System.Management;

namespace Privonex.MainSDK.V2
{
	public class MyTrack
	{
		static Api.TrackService TrackService = new Api.TrackService();

		public static void Event(MyModels.Track.SoftEvent data)
		{
			TrackService.Event(data);
		}
		public static Result Pulse()
		{
			return TrackService.Pulse();
		}
		public static Result<MyModels.Track.ResSoftware> Soft(MyModels.Track.Software data)
		{
			return TrackService.Software(data);
		}
	}
}
