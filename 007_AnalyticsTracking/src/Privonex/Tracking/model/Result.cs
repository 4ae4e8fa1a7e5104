namespace Privonex.Tracking.model
{
    /// <summary>
    /// Reply of one tracking POST: its status and the decoded reply text.
    /// </summary>
    internal class Result
    {
        public ETrackingResutStatus Status { get; set; }

        public string Data { get; set; }
    }
}
