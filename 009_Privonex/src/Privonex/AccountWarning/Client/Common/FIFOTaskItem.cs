/*
 * Packages a callback with the arguments to pass to it and a cancel flag that starts as false.
 */
using System.Runtime.CompilerServices;

namespace Privonex.AccountWarning.Client.Common
{
    public class FIFOTaskItem
    {
        public bool TaskCancel;

        public FIFOTaskFunDelegate TaskFun;

        public object[] TaskParam;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FIFOTaskItem(FIFOTaskFunDelegate aTaskFun, params object[] aTaskParam)
        {
            TaskCancel = false;
            TaskFun = aTaskFun;
            // A call that passes no arguments stores an empty array here.
            TaskParam = aTaskParam;
        }

        public delegate void FIFOTaskFunDelegate(params object[] TaskParam);
    }
}
