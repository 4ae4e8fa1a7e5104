namespace Privonex.Compete.Common
{
    /// <summary>
    /// 先进先处理队列的任务：回调和它的参数
    /// </summary>
    public class FIFOTaskItem
    {
        public FIFOTaskFunDelegate TaskFun;

        public object[] TaskParam;

        public FIFOTaskItem(FIFOTaskFunDelegate aTaskFun, params object[] aTaskParam)
        {
            TaskFun = aTaskFun;
            TaskParam = aTaskParam;
        }

        public delegate void FIFOTaskFunDelegate(params object[] TaskParam);
    }
}
