/*
 * Holds the input for adding crown words. It carries a device type and the list of
 * crownCommonKeyTypeDto entries to add, both as plain get/set properties with no checks.
 */
namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 新增皇冠词request
    /// </summary>
    public class crownCommonKeyAddCrownCommonKeyReq
    {
        /// <summary>
        /// Non-nullable enum, so a request built without setting it carries the enum's zero value.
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
        /// Null until assigned, because the empty constructor creates no list.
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
        public crownCommonKeyAddCrownCommonKeyReq()
        {
        }
    }

}
