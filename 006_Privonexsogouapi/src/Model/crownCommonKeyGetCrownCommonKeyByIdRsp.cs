/*
 * Returns the crown words fetched by id as a flat list of crownCommonKeyTypeDto entries, unlike
 * the by-unit-id response, which nests them per unit.
 */
namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 获取皇冠词信息返回
    /// </summary>
    public class crownCommonKeyGetCrownCommonKeyByIdRsp
    {

        /// <summary>
        /// Null until assigned, because the constructor does not create it.
        /// </summary>
        private System.Collections.Generic.List<Privonex.sogouapi.Model.crownCommonKeyTypeDto> _crownCommonKeyList;

        public System.Collections.Generic.List<Privonex.sogouapi.Model.crownCommonKeyTypeDto> crownCommonKeyList//存储模式下crownCommonKeyList
        {
            get { return _crownCommonKeyList; }
            set
            {
                _crownCommonKeyList = value;
            }
        }
        public crownCommonKeyGetCrownCommonKeyByIdRsp()
        {
        }
    }

}
