namespace Privonex.MainSDK.V2.MyEnums
{
    //文件存储在哪个文件夹
    public enum EFileYunType
    {
        /// <summary>
        /// Negative means no folder; bid folders start at 100 to stay apart from user files.
        /// </summary>
        None = -1,   //无
        UserLocalFile = 0,  //本地文件
        UserSuggesstFile = 1, //意见反馈文件

        Bid_Folder = 100,    //出价 - 关键词文件夹
        Bid_Rules = 101,   //出价 - 出价策略
        Bid_KeywordPrice = 102, //出价 - 存在出价调整记录的关键词
    }
}
