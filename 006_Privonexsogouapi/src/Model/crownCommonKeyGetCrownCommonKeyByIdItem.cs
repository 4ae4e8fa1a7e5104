/*
 * Groups crown word entries under a single cpcGrpId, forming one element of the by-unit-id
 * response.
 */
namespace Privonex.sogouapi.Model
{
    public class crownCommonKeyGetCrownCommonKeyByIdItem
    {
        /// <summary>
        /// Plain long, so an unset id reads as 0 and cannot be told apart from a real id of 0.
        /// </summary>
        private long _cpcGrpId;

        public long cpcGrpId//存储模式下cpcGrpId
        {
            get { return _cpcGrpId; }
            set
            {
                _cpcGrpId = value;
            }
        }
        /// <summary>
        /// Null until assigned, because no list is created in the constructor.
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

        public crownCommonKeyGetCrownCommonKeyByIdItem()
        {
        }
    }
}
