namespace Privonex.Compete.Common
{
    /// <summary>
    /// One item of LIFOTaskQueueManager; the work action checks TaskCancel to stop early.
    /// </summary>
    public class LIFOTaskItem
    {
        public bool TaskCancel;
    }
}
