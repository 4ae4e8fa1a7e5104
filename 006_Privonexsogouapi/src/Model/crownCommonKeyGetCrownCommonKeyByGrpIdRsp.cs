/*
 * Returns crown words grouped by unit. Each crownCommonKeyGetCrownCommonKeyByIdItem pairs one
 * cpcGrpId with its list of crownCommonKeyTypeDto entries.
 */
namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 通过单元Id获取皇冠词信息返回
    /// </summary>
    public class crownCommonKeyGetCrownCommonKeyByGrpIdRsp
    {
        /// <summary>
        /// Null unless assigned, because the constructor leaves it unset, so consumers should treat
        /// null as having no entries.
        /// </summary>
        private System.Collections.Generic.List<Privonex.sogouapi.Model.crownCommonKeyGetCrownCommonKeyByIdItem> _grpCrownCommonKeyList;

        public System.Collections.Generic.List<Privonex.sogouapi.Model.crownCommonKeyGetCrownCommonKeyByIdItem> grpCrownCommonKeyList//存储模式下grpCrownCommonKeyList
        {
            get { return _grpCrownCommonKeyList; }
            set
            {
                _grpCrownCommonKeyList = value;
            }
        }

        public crownCommonKeyGetCrownCommonKeyByGrpIdRsp()
        {
        }
    }
}
