/*
 * Response model shared by activeGroup and getRecord, holding the record list.
 */
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Compete
{
    public class MCompeteRecordNameListRsp  
    {
        public List<NameIdItem> records { get; set; }
    }
}
