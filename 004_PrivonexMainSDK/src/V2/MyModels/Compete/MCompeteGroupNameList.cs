/*
 * Response model of getGroup, holding the returned group list.
 */
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Compete
{
    public class MCompeteGroupNameList
    {
        public List<NameIdItem> groupList { get; set; }
    }
}
