/*
 * Pairs an action with a flag that chooses thread-pool or caller-thread execution.
 */
using System;

namespace Jobs
{
    internal class WorkItem
    {
        public Action Action { get; set; }
        public bool RunInBackground { get; set; }
    }
}
