/*
 * Holds a log entry's name and whether its work is complete.
 */
namespace Privonex.Compete.Common.CommonModel
{
    public class MAnalysisLog
    {
        public string LogName { get; set; }

        public bool IsComplete { get; set; }
    }
}
