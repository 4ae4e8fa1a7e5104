/*
 * Holds one keyword result row for data binding: each public property stores a value and raises
 * PropertyChanged under a name so bound views refresh. Keyword and Reasons are notifying wrappers
 * over _keyword and _reasons, which store silently. Two read-only converter properties turn the
 * PVText and competitionText labels into the numbers 1 to 3. Copy moves the text fields from
 * another row through the notifying setters.
 */
using Privonex.ExtensionKeyword;
using System.ComponentModel;

namespace Privonex.ExtensionKeyword.Client.Model
{
    public class KRResultView : INotifyPropertyChanged
    {
        #region Model
        private string _keywordValue;
        /// <summary>
        /// Stores without raising PropertyChanged, so bindings on Keyword do not see writes made
        /// here; Keyword is the notifying route to the same value.
        /// </summary>
        public string _keyword
        {
            set { _keywordValue = value; }
            get { return _keywordValue; }
        }
        private string _reasonsValue;
        public string _reasons
        {
            set { _reasonsValue = value; }
            get { return _reasonsValue; }
        }

        public string Reasons
        {
            set
            {
                _reasons = value;
                this.NotifyPropertyChanged("Reasons");
            }
            get { return _reasons; }
        }

        /// <summary>
        /// Nullable, but the Id getter reports an unset id as 0.
        /// </summary>
        private long? _id;

        public long Id
        {
            set
            {
                _id = value;
                this.NotifyPropertyChanged("ID");
            }
            get { return _id ?? 0; }
        }

        private bool? _IsCheck = false;

        public bool? IsCheck
        {
            get { return _IsCheck; }
            set { _IsCheck = value; this.NotifyPropertyChanged("IsCheck"); }
        }

        private bool? _IsSelected = false;

        public bool? IsSelected
        {
            get { return _IsSelected; }
            set { _IsSelected = value; this.NotifyPropertyChanged("IsSelected"); }
        }


        private string _word;
        public string word { set { _word = value; this.NotifyPropertyChanged("word"); } get { return _word; } }


        private string _PV;
        public string PV { set { _PV = value; this.NotifyPropertyChanged("PV"); } get { return _PV; } }


        /// <summary>
        /// Starts empty rather than null, so PVTextConv compares against a non-null string.
        /// </summary>
        private string _PVText = string.Empty;
        public string PVText { set { _PVText = value; this.NotifyPropertyChanged("PVText"); } get { return _PVText; } }



        private string _pcPV;
        public string pcPV { set { _pcPV = value; this.NotifyPropertyChanged("pcPV"); } get { return _pcPV; } }


        private string _mobilePV;
        public string mobilePV { set { _mobilePV = value; this.NotifyPropertyChanged("mobilePV"); } get { return _mobilePV; } }


        private string _competition;
        public string competition { set { _competition = value; this.NotifyPropertyChanged("competition"); } get { return _competition; } }



        private string _competitionText = string.Empty;
        public string competitionText { set { _competitionText = value; this.NotifyPropertyChanged("competitionText"); } get { return _competitionText; } }



        private string _recBid;
        public string recBid { set { _recBid = value; this.NotifyPropertyChanged("recBid"); } get { return _recBid; } }

        #endregion





        #region Converter
        /// <summary>
        /// Computed on every read from competitionText: "&lt;高" gives 3, "本地" gives 2, and any
        /// other text, including the empty default, gives 1.
        /// </summary>
        public int competitionTextConv
        {
            get
            {
                if (competitionText == "<高")
                    return 3;
                if (competitionText == "本地")
                    return 2;
                return 1;
            }
        }
        /// <summary>
        /// Same scheme over PVText: "&lt;高" gives 3, "偏高" gives 2, and anything else gives 1, so a
        /// new row yields 1.
        /// </summary>
        public int PVTextConv
        {
            get
            {
                if (PVText == "<高")
                    return 3;
                if (PVText == "偏高")
                    return 2;
                return 1;
            }
        }
        #endregion




        #region 拷贝字段
        /// <summary>
        /// Each assignment goes through a public setter, so each one raises its own
        /// PropertyChanged. Id, IsCheck and IsSelected are left unchanged, and a null source
        /// changes nothing.
        /// </summary>
        public void Copy(KRResultView aSource)
        {
            if (aSource != null)
            {
                word = aSource.word;
                Keyword = aSource.Keyword;
                Reasons = aSource.Reasons;
                PV = aSource.PV;
                pcPV = aSource.pcPV;
                mobilePV = aSource.mobilePV;
                competition = aSource.competition;
                recBid = aSource.recBid;
                PVText = aSource.PVText;
                competitionText = aSource.competitionText;
            }
        }

        #endregion

        public string Keyword
        {
            set
            {
                _keyword = value;
                this.NotifyPropertyChanged("Keyword");
            }
            get { return _keyword; }
        }

        #region 基类接口实现
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Create the OnPropertyChanged method to raise the event
        /// </summary>
        /// <param name="info"></param>
        protected void NotifyPropertyChanged(string info)
        {
            // The event is null when nothing is subscribed, so with no subscribers this does
            // nothing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        /// <summary>
        /// IsCheck goes through its setter, but no handler can be subscribed yet, so that
        /// notification reaches no one.
        /// </summary>
        public KRResultView()
        {
            _keyword = null;
            _reasons = null;
            IsCheck = false;
            _IsSelected = false;
            _PVText = string.Empty;
            _competitionText = string.Empty;
        }


    }
}
