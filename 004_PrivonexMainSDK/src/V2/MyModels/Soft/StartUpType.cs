namespace Privonex.MainSDK.V2.MyModels.Soft
{
    /// <summary>
    /// 软件的启动模式
    /// </summary>
    public enum StartUpType
    {
        //直接启动
        No = 0,
        //如果不存在吸引开关，则进入新手引导
        IfExistGuidSwitch = 1,
        //如果存在吸引开关，则让吸引开关开启，直接进入软件。
        GuidSwitch = 2,
        //含用户鉴权的软件声明
        StatementWithPZ = 3,
        //声明
        Statement = 4,
        //强制要求阅读完更新内容并关闭
        Force = 5
    }
}
