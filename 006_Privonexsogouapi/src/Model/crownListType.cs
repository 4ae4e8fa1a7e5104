/*
 * Holds one word list: its id, the unit and plan it belongs to, pause and status values, a refusal
 * reason, a device type, its rows as crownListRowType entries and an opt action. All properties
 * are simple get/set pairs. Ids and flags are nullable so that a partly filled object can leave
 * them unset.
 */
namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// 词单信息
    /// </summary>
    public class crownListType
    {
        /// <summary>
        /// Nullable, so null means no id has been set.
        /// </summary>
        private long? _crownListId;

        public long? crownListId//存储模式下crownListId
        {
            get { return _crownListId; }
            set
            {
                _crownListId = value;
            }
        }
        /// <summary>
        /// Both cpcGrpId and cpcPlanId are nullable, so either or both may be missing.
        /// </summary>
        private long? _cpcGrpId;

        public long? cpcGrpId//存储模式下cpcGrpId
        {
            get { return _cpcGrpId; }
            set
            {
                _cpcGrpId = value;
            }
        }
        private long? _cpcPlanId;

        public long? cpcPlanId//存储模式下cpcPlanId
        {
            get { return _cpcPlanId; }
            set
            {
                _cpcPlanId = value;
            }
        }
        /// <summary>
        /// Kept as a nullable int rather than a bool, so null, 0 and any other int are all
        /// possible.
        /// </summary>
        private int? _isPause;

        public int? isPause//存储模式下isPause
        {
            get { return _isPause; }
            set
            {
                _isPause = value;
            }
        }
        /// <summary>
        /// The only non-nullable scalar here, so it holds the enum's zero value even when the other
        /// fields are null.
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
        /// Nullable int whose codes are not interpreted anywhere in this class.
        /// </summary>
        private int? _status;

        public int? status//存储模式下status
        {
            get { return _status; }
            set
            {
                _status = value;
            }
        }
        /// <summary>
        /// Null unless assigned, and stored as given with no trimming or length check.
        /// </summary>
        private string _refuseReason;

        public string refuseReason//存储模式下refuseReason
        {
            get { return _refuseReason; }
            set
            {
                _refuseReason = value;
            }
        }


        /// <summary>
        /// Null until assigned, because the constructor creates no list, so callers adding rows
        /// must assign one first.
        /// </summary>
        private System.Collections.Generic.List<Privonex.sogouapi.Model.crownListRowType> _crownListRowList;


        public System.Collections.Generic.List<Privonex.sogouapi.Model.crownListRowType> crownListRowList//存储模式下crownListRowList
        {
            get { return _crownListRowList; }
            set
            {
                _crownListRowList = value;
            }
        }

        /// <summary>
        /// Action field held alongside the data fields, as in the update request.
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

        public crownListType()
        {
        }

    }

}
