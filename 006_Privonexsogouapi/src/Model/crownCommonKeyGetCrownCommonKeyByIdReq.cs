/*
 * Requests crown word information by crown word id. The ids go in crownCommonKeyIds, along with
 * getTemp and deviceType values that may be left null.
 */
namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 获取皇冠词信息
    /// </summary>
    public class crownCommonKeyGetCrownCommonKeyByIdReq
    {

        /// <summary>
        /// Nullable int, so null means not supplied, as opposed to an explicit 0.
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
        /// <summary>
        /// Nullable here, unlike the non-nullable deviceType of the add, delete and update
        /// requests.
        /// </summary>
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
        /// Null until assigned, and it holds the same kind of long ids that the delete request
        /// takes.
        /// </summary>
        private System.Collections.Generic.List<long> _crownCommonKeyIds;


        public System.Collections.Generic.List<long> crownCommonKeyIds//存储模式下crownCommonKeyIds
        {
            get { return _crownCommonKeyIds; }
            set
            {
                _crownCommonKeyIds = value;
            }
        }

        public crownCommonKeyGetCrownCommonKeyByIdReq()
        {
        }

    }

}
