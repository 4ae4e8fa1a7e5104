using System;

namespace Privonex.MainSDK.V2.MyModels.Compete
{
    /// <summary>
    /// 名称列表项 (MCompeteGroupNameList.groupList, MCompeteRecordNameListRsp.records): an id and
    /// its name.
    /// </summary>
    [Serializable]
    public class NameIdItem
    {
        public long id { get; set; }
        public string name { get; set; }
    }
}
