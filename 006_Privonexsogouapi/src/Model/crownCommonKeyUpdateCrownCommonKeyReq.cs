/*
 * Describes an update of crown words. Its entity fields are the device type and the
 * crownCommonKeyTypeDto list, and its action fields are isReplace and opt. Each property is a
 * plain stored value with no checks or defaults beyond those of the language.
 */
namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 更新皇冠词时，请求模型(对象包含实体字段+动作字段)
    /// </summary>
    public class crownCommonKeyUpdateCrownCommonKeyReq
    {
        /// <summary>
        /// Nullable, so leaving it null is distinct from setting 0.
        /// </summary>
        private int? _isReplace;

        public int? isReplace//存储模式下isReplace
        {
            get { return _isReplace; }
            set
            {
                _isReplace = value;
            }
        }

        /// <summary>
        /// Non-nullable, so it defaults to the enum's zero value if never set.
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
        /// Null until assigned, since the constructor creates no list.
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

        /// <summary>
        /// Action field held next to the entity fields, once for the whole request rather than in
        /// each list entry.
        /// </summary>
        private OptType _opt;

        public OptType opt
        {
            get { return _opt; }
            set
            {
                _opt = value;
            }
        }


        public crownCommonKeyUpdateCrownCommonKeyReq()
        {
        }

    }

}
