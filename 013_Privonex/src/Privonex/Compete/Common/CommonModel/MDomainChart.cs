/*
 * 竞品分析雷达图上每个小圆的数据模型
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Privonex.Compete.CompeteSDK.MyModels.Compete;

namespace Privonex.Compete.Common.CommonModel
{
    /// <summary>
    /// Every setter stores the value and then raises PropertyChanged with the property's name,
    /// without comparing against the old value, so a binding refreshes on each assignment even when
    /// nothing changed; CopyValue therefore fires one notification per copied property.
    /// </summary>
    public class MDomainChart : INotifyPropertyChanged {
        #region 属性
        /// <summary>
        /// R1Per to R4Per hold ratios rather than percentages: CopyValue(MDomainChart) multiplies
        /// each by 100 to build the matching text, so 0.1234 becomes "12.34%". Assigning one of
        /// these directly leaves its R*PerText untouched.
        /// </summary>
        public decimal R4Per {
            get { return _r4Per; }
            set {
                _r4Per = value;
                NotifyPropertyChanged("R4Per");
            }
        }

        /// <summary>
        /// Rank1count to Rank4count sit beside R1Per to R4Per with the same number; both overloads
        /// of CopyValue copy all four counts.
        /// </summary>
        public int Rank4count {
            get { return _rank4count; }
            set {
                _rank4count = value;
                NotifyPropertyChanged("Rank4count");
            }
        }

        public decimal R3Per {
            get { return _r3Per; }
            set {
                _r3Per = value;
                NotifyPropertyChanged("R3Per");
            }
        }

        public int Rank3count {
            get { return _rank3count; }
            set {
                _rank3count = value;
                NotifyPropertyChanged("Rank3count");
            }
        }

        public decimal R2Per {
            get { return _r2Per; }
            set {
                _r2Per = value;
                NotifyPropertyChanged("R2Per");
            }
        }

        public int Rank2count {
            get { return _rank2count; }
            set {
                _rank2count = value;
                NotifyPropertyChanged("Rank2count");
            }
        }

        public decimal R1Per {
            get { return _r1Per; }
            set {
                _r1Per = value;
                NotifyPropertyChanged("R1Per");
            }
        }

        public int Rank1count {
            get { return _rank1count; }
            set {
                _rank1count = value;
                NotifyPropertyChanged("Rank1count");
            }
        }

        /// <summary>
        /// The setter appends "%" to the value given, so callers pass the bare number: assigning
        /// "12.34" stores "12.34%", and feeding the stored text back in would store "12.34%%". A
        /// null value becomes "%".
        /// </summary>
        public string R1PerText {
            get { return _r1PerText; }
            set {
                _r1PerText = value + "%";
                NotifyPropertyChanged("R1PerText");
            }
        }

        public string R2PerText {
            get { return _r2PerText; }
            set {
                _r2PerText = value + "%";
                NotifyPropertyChanged("R2PerText");
            }
        }

        public string R3PerText {
            get { return _r3PerText; }
            set {
                _r3PerText = value + "%";
                NotifyPropertyChanged("R3PerText");
            }
        }

        public string R4PerText {
            get { return _r4PerText; }
            set {
                _r4PerText = value + "%";
                NotifyPropertyChanged("R4PerText");
            }
        }

        /// <summary>
        /// CmpScore is taken from the API item's cmpScore by the first CopyValue and from the other
        /// item's CmpScore by the second.
        /// </summary>
        public int CmpScore {
            get { return _cmpScore; }
            set {
                _cmpScore = value;
                NotifyPropertyChanged("CmpScore");
            }
        }

        /// <summary>
        /// Radarkavgrank, Radariavgrank and RankIndex are only filled by the MDomainChart overload
        /// of CopyValue; copying from the API item leaves them at their previous values, which are
        /// zero on a new instance.
        /// </summary>
        public long Radarkavgrank {
            get { return _radarkavgrank; }
            set {
                _radarkavgrank = value;
                NotifyPropertyChanged("Radarkavgrank");
            }
        }

        public long Radariavgrank {
            get { return _radariavgrank; }
            set {
                _radariavgrank = value;
                NotifyPropertyChanged("Radariavgrank");
            }
        }

        public long RankIndex {
            get { return _rankIndex; }
            set {
                _rankIndex = value;
                NotifyPropertyChanged("RankIndex");
            }
        }

        /// <summary>
        /// IsCheck and IsSelf are likewise carried over only by CopyValue(MDomainChart); the API
        /// copy leaves them as they were, so a flag set before copying in API data stays set.
        /// </summary>
        public bool IsCheck {
            get { return _isCheck; }
            set {
                _isCheck = value;
                NotifyPropertyChanged("IsCheck");
            }
        }

        public bool IsSelf {
            get { return _isSelf; }
            set {
                _isSelf = value;
                NotifyPropertyChanged("IsSelf");
            }
        }
        #endregion

        /// <summary>
        /// 雷达图上的竞品域名
        /// </summary>
        public string Domain
        {
            get { return _domain; }
            set
            {
                _domain = value;
                NotifyPropertyChanged("Domain");
            }
        }

        /// <summary>
        /// 雷达图上的竞品域名排名
        /// </summary>
        public decimal Iavgrank
        {
            get { return _iavgrank; }
            set
            {
                _iavgrank = value;
                NotifyPropertyChanged("Iavgrank");
            }
        }

        /// <summary>
        /// 雷达图上的竞品创意覆盖数量
        /// </summary>
        public long Ideacount
        {
            get { return _ideacount; }
            set
            {
                _ideacount = value;
                NotifyPropertyChanged("Ideacount");
            }
        }
        /// <summary>
        /// 雷达图上的竞品活跃度排名
        /// </summary>
        public decimal Kavgrank
        {
            get { return _kavgrank; }
            set
            {
                _kavgrank = value;
                NotifyPropertyChanged("Kavgrank");
            }
        }
        /// <summary>
        /// 雷达图上的竞品账户活跃度排名
        /// </summary>
        public long KoverIndex
        {
            get { return _koverIndex; }
            set
            {
                _koverIndex = value;
                NotifyPropertyChanged("KoverIndex");
            }
        }

        public long SIndex
        {
            get { return _sIndex; }
            set
            {
                _sIndex = value;
                NotifyPropertyChanged("SIndex");
            }
        }
        /// <summary>
        /// 雷达图上的竞品账户影响力指数
        /// </summary>
        public long EllanixIndex
        {
            get { return _ellanixIndex; }
            set
            {
                _ellanixIndex = value;
                NotifyPropertyChanged("EllanixIndex");
            }
        }

        /// <summary>
        /// Title is copied from the API item's title and, like Domain, starts as an empty string
        /// rather than null.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                NotifyPropertyChanged("Title");
            }
        }

        /// <summary>
        /// Backing fields: the numeric ones start at zero and the bools at false; only the string
        /// fields are initialised, by the constructor.
        /// </summary>
        private bool _isCheck;
        private bool _isSelf;
        private string _domain;
        private decimal _iavgrank;
        private long _ideacount;
        private decimal _kavgrank;
        private long _koverIndex;
        private long _sIndex;
        private long _ellanixIndex;
        private string _title;
        private long _rankIndex;
        private long _radarkavgrank;
        private long _radariavgrank;
        private int _cmpScore;
        private int _rank1count;
        private decimal _r1Per;
        private int _rank2count;
        private decimal _r2Per;
        private int _rank3count;
        private decimal _r3Per;
        private int _rank4count;
        private decimal _r4Per;
        private string _r1PerText;
        private string _r2PerText;
        private string _r3PerText;
        private string _r4PerText;

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void NotifyPropertyChanged(string value)
        {
            // With no subscribers the event field is null, so the check prevents a
            // NullReferenceException when a property is set before any view binds.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(value));
            }
        }

        /// <summary>
        /// 拷贝API内容
        /// </summary>
        /// <param name="aCompete"></param>
        public void CopyValue(MRCompeteDomainItem aCompete) {
            // Copies the API item's values through the public setters, so each line raises its own
            // PropertyChanged. R1PerText to R4PerText are not rebuilt here, so after this copy
            // they still show whatever text they held before even though R1Per to R4Per changed. A
            // null argument throws NullReferenceException on the first line, before anything is
            // copied.
            Domain = aCompete.domain;
            Iavgrank = aCompete.Iavgrank;
            Ideacount = aCompete.Ideacount;
            Kavgrank = aCompete.kavgrank;
            KoverIndex = aCompete.koverIndex;
            EllanixIndex = aCompete.ellanixIndex;
            Ideacount = aCompete.Ideacount;
            SIndex = aCompete.sIndex;
            Title = aCompete.title;
            CmpScore = aCompete.cmpScore;
            R1Per = aCompete.r1Per;
            R2Per = aCompete.r2Per;
            R3Per = aCompete.r3Per;
            R4Per = aCompete.r4Per;
            Rank1count = aCompete.rank1count;
            Rank2count = aCompete.rank2count;
            Rank3count = aCompete.rank3count;
            Rank4count = aCompete.rank4count;
        }

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <param name="aCompete"></param>
        public void CopyValue(MDomainChart aCompete) {
            // Copies every property of another chart item, including the selection and rank fields
            // that the API copy skips; passing the item itself rewrites the same values and raises
            // every notification again.
            Domain = aCompete.Domain;
            Iavgrank = aCompete.Iavgrank;
            Ideacount = aCompete.Ideacount;
            Kavgrank = aCompete.Kavgrank;
            KoverIndex = aCompete.KoverIndex;
            SIndex = aCompete.SIndex;
            EllanixIndex = aCompete.EllanixIndex;
            Title = aCompete.Title;
            CmpScore = aCompete.CmpScore;
            IsCheck = aCompete.IsCheck;
            IsSelf = aCompete.IsSelf;
            RankIndex = aCompete.RankIndex;
            Radariavgrank = aCompete.Radariavgrank;
            Radarkavgrank = aCompete.Radarkavgrank;
            R1Per = aCompete.R1Per;
            R2Per = aCompete.R2Per;
            R3Per = aCompete.R3Per;
            R4Per = aCompete.R4Per;
            Rank1count = aCompete.Rank1count;
            Rank2count = aCompete.Rank2count;
            Rank3count = aCompete.Rank3count;
            Rank4count = aCompete.Rank4count;
            // The texts are rebuilt from the source ratios instead of copying aCompete.R1PerText,
            // because the setter appends "%" and copying the text would double it. F2 keeps two
            // decimals in the current culture: 0.5 times 100 gives "50.00", stored as "50.00%".
            R1PerText = (aCompete.R1Per * 100).ToString("F2");
            R2PerText = (aCompete.R2Per * 100).ToString("F2");
            R3PerText = (aCompete.R3Per * 100).ToString("F2");
            R4PerText = (aCompete.R4Per * 100).ToString("F2");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MDomainChart() {
            // String fields start empty so bindings show blank text instead of null; these texts
            // bypass the setters and so hold no "%" until a value is assigned.
            _domain = string.Empty;
            _title = string.Empty;
            _r1PerText = string.Empty;
            _r2PerText = string.Empty;
            _r3PerText = string.Empty;
            _r4PerText = string.Empty;
        }
    }
}
