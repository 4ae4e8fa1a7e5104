/*
 * Describes a delete of crown words by id. The ids go in crownCommonKeyIds, alongside a device
 * type and an int named temp, all stored as given with no validation.
 */
namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 删除皇冠词请求
    /// </summary>
    public class crownCommonKeyDeleteCrownCommonKeyReq
    {
        /// <summary>
        /// Value-type enum with no nullable wrapper, so it is always present and defaults to the
        /// enum's zero value.
        /// </summary>
        private Privonex.sogouapi.MyEnum.EDeviceType _deviceType;


        public Privonex.sogouapi.MyEnum.EDeviceType deviceType//存储模式下deviceType
        {
            get { return _deviceType; }
            set
            {
                _deviceType = value;
            }
        }
        /// <summary>
        /// Plain int, so it reads 0 when never set.
        /// </summary>
        private int _temp;

        public int temp//存储模式下temp
        {
            get { return _temp; }
            set
            {
                _temp = value;
            }
        }
        /// <summary>
        /// Null unless assigned, because the constructor does not allocate it.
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
        public crownCommonKeyDeleteCrownCommonKeyReq()
        {
        }
    }

}
