namespace Privonex.MainSDK.V2.MyModels.File
{
    /// <summary>
    /// 任务类型；
    /// Types：1 SearchClick
    /// </summary>
    public enum TaskInstType
    {
        ///<summary>
        /// 搜索点击
        ///</summary>
        SearchClick = 1
    }
}
