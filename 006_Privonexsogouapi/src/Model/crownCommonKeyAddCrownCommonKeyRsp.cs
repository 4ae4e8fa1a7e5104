/*
 * Carries the crownCommonKeyTypeDto entries returned after adding crown words, using the same
 * entry type as the add request's list.
 */
namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 新增皇冠词response
    /// </summary>
    public class crownCommonKeyAddCrownCommonKeyRsp
    {
        /// <summary>
        /// Null until assigned, since the constructor creates no list, so readers should check for
        /// null.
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

        public crownCommonKeyAddCrownCommonKeyRsp()
        {
        }
    }

}
