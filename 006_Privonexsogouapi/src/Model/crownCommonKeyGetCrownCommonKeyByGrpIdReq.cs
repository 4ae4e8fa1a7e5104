/*
 * Requests crown word information by unit id, with the ids listed in cpcGrpIds. Unlike in the add
 * and delete requests, getTemp and deviceType here are nullable and may be left unset.
 */
namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 通过单元Id获取皇冠词信息
    /// </summary>
    public class crownCommonKeyGetCrownCommonKeyByGrpIdReq
    {
        /// <summary>
        /// Nullable, so null means the value was not supplied, as distinct from an explicit 0.
        /// </summary>
        private int? _getTemp;

        public int? getTemp//存储模式下getTemp
        {
            get { return _getTemp; }
            set
            {
                _getTemp = value;
            }
        }
        private Privonex.sogouapi.MyEnum.EDeviceType? _deviceType;

        public Privonex.sogouapi.MyEnum.EDeviceType? deviceType//存储模式下deviceType
        {
            get { return _deviceType; }
            set
            {
                _deviceType = value;
            }
        }

        /// <summary>
        /// Results come back in crownCommonKeyGetCrownCommonKeyByGrpIdRsp as items keyed by
        /// cpcGrpId.
        /// </summary>
        private System.Collections.Generic.List<long> _cpcGrpIds;

        public System.Collections.Generic.List<long> cpcGrpIds//存储模式下cpcGrpIds
        {
            get { return _cpcGrpIds; }
            set
            {
                _cpcGrpIds = value;
            }
        }


        public crownCommonKeyGetCrownCommonKeyByGrpIdReq()
        {
        }
    }
}
