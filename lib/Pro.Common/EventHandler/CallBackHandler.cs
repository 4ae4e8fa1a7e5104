namespace Pro.Common.EventHandler
{
    /// <summary>
    /// 回调：把发出者交给订阅方，订阅方返回一个结果码。
    /// </summary>
    public delegate int CallBackHandler(object sender);
}
