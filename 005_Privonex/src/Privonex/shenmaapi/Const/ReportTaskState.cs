namespace Privonex.shenmaapi.Const
{
    /// <summary>
    /// States a report task reports through getTaskState.
    /// </summary>
    public static class ReportTaskState
    {
        public const string CREATED = "CREATED";
        public const string RUNNING = "RUNNING";
        public const string FINISHED = "FINISHED";
        public const string FAILED = "FAILED";
    }
}
