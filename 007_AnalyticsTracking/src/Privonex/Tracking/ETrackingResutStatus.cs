namespace Privonex.Tracking
{
    /// <summary>
    /// Outcome of one tracking POST; only WebFailure makes HttpPoster.PostWithRetry try again.
    /// </summary>
    internal enum ETrackingResutStatus
    {
        Success,
        WebFailure,
        SoftFailure
    }
}
