/*
 * Holds the data for a group's competitor charts: a list of competing domains, a keyword cloud, an
 * analysis description, and per-key lists of keyword groups and ideas. It also holds three load
 * flags and five numeric scale factors. Callers fill MChartsData piece by piece and set each flag
 * themselves, and DataLoadComplete reports when all three are set. The collection and object
 * properties create empty instances when first read, so reading them never gives null.
 * MDisPlayIdea is a display copy of an MIdeaItem, filled through CopyValue; MCompeteName and
 * MDevice are plain property holders.
 */
using Privonex.Compete.CompeteSDK.MyModels.Compete;
using System;
using System.Collections.Generic;

namespace Privonex.Compete.Common.CommonModel
{
    public class MChartsData
    {
        private long _groupID;
        private List<MDomainChart> _domains;
        private List<MRCompeteKeywordColudItem> _repeatCloud;
        private MAnalysisDescribe _analysisDetails;
        private Dictionary<string, List<MRGroupKeyordRepeatItem>> _repeatKeyWords;
        private Dictionary<string, List<MDisPlayIdea>> _idea;

        /// <summary>
        /// These flags start false, and nothing in this class sets them, so code that loads each
        /// part must set the matching flag.
        /// </summary>
        private bool _DomainsLoaded;
        private bool _AnalysisDetailsLoaded;
        private bool _RepeatColudLoaded;
        /// <summary>
        /// The five scale factors default to 0.0 until a caller assigns them; this class only
        /// stores them and never applies them.
        /// </summary>
        private double _kOverIndexscale;
        private double _SIndexscale;
        private double _Kavgrankscale;
        private double _Iavgrankscale;
        private double _IdeaIndexscale;

        public long GroupID
        {
            get { return _groupID; }
            set { _groupID = value; }
        }
        public bool DomainsLoaded
        {
            get { return _DomainsLoaded; }
            set { _DomainsLoaded = value; }
        }
        public bool AnalysisDetailsLoaded
        {
            get { return _AnalysisDetailsLoaded; }
            set { _AnalysisDetailsLoaded = value; }
        }
        public bool RepeatColudLoaded
        {
            get { return _RepeatColudLoaded; }
            set { _RepeatColudLoaded = value; }
        }
        /// <summary>
        /// Computed on each read rather than stored. For example, with Domains and AnalysisDetails
        /// marked loaded but RepeatColud still false, it returns false.
        /// </summary>
        public bool DataLoadComplete
        {
            get { return DomainsLoaded && AnalysisDetailsLoaded && RepeatColudLoaded; }
        }
        /// <summary> 竞争激烈指数调整比例
        /// </summary>
        public double KoverIndexscale
        {
            get { return _kOverIndexscale; }
            set { _kOverIndexscale = value; }
        }
        /// <summary> 体量指数调整比例
        /// </summary>
        public double SIndexscale
        {
            get { return _SIndexscale; }
            set { _SIndexscale = value; }
        }
        /// <summary> 关键词平均排名指数调整比例
        /// </summary>
        public double Kavgrankscale
        {
            get { return _Kavgrankscale; }
            set { _Kavgrankscale = value; }
        }
        /// <summary> 创意平均排名指数调整比例
        /// </summary>
        public double Iavgrankscale
        {
            get { return _Iavgrankscale; }
            set { _Iavgrankscale = value; }
        }
        /// <summary> 创意指数指数调整比例
        /// </summary>
        public double IdeaIndexscale
        {
            get { return _IdeaIndexscale; }
            set { _IdeaIndexscale = value; }
        }
        public MAnalysisDescribe AnalysisDetails
        {
            // Creates the object on first read. Assigning null through the setter only clears the
            // field, and the next read builds a fresh empty instance in its place.
            get { return _analysisDetails ?? (_analysisDetails = new MAnalysisDescribe()); }
            set { _analysisDetails = value; }
        }

        /// <summary>
        /// 竞争域名以及指数
        /// </summary>
        public List<MDomainChart> Domains
        {
            // Same lazy creation as AnalysisDetails, so callers can Add to the list without
            // checking for null first.
            get { return _domains ?? (_domains = new List<MDomainChart>()); }
            set { _domains = value; }
        }
        /// <summary>
        /// 域名对应词组词云
        /// </summary>
        public List<MRCompeteKeywordColudItem> RepeatCloud
        {
            get { return _repeatCloud ?? (_repeatCloud = new List<MRCompeteKeywordColudItem>()); }
            set { _repeatCloud = value; }
        }
        /// <summary>
        /// 竞争域名名对应词组列表
        /// </summary>
        public Dictionary<string, List<MRGroupKeyordRepeatItem>> RepeatKeyWords
        {
            // Uses the default string comparer, so keys that differ only in letter case are stored
            // as separate entries.
            get { return _repeatKeyWords ?? (_repeatKeyWords = new Dictionary<string, List<MRGroupKeyordRepeatItem>>()); }
            set { _repeatKeyWords = value; }
        }
        /// <summary>
        /// 竞争域名名对应创意列表
        /// </summary>
        public Dictionary<string, List<MDisPlayIdea>> Idea
        {
            // Lazily created like the other collections; each key maps to its own list of ideas.
            get { return _idea ?? (_idea = new Dictionary<string, List<MDisPlayIdea>>()); }
            set { _idea = value; }
        }
    }
    public class MCompeteName
    {
        private long _groupId;
        private string _groupName;
        /// <summary>
        /// Stays DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime _updateTime;
        public long groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        public string groupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }
        public DateTime updateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
    }
    public class MDevice
    {
        /// <summary>
        /// Both members stay at their defaults until set: the enum's zero value and a null name.
        /// </summary>
        private EDeviceType _type;
        private string _name;
        public EDeviceType type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
    public class MDisPlayIdea
    {
        private long _ideaID;
        /// <summary>
        /// String fields start as empty strings, so an unfilled idea reads as "" rather than null.
        /// CopyValue still stores whatever the source holds, including null.
        /// </summary>
        private string _domain = string.Empty;
        private string _title = string.Empty;
        private string _descript = string.Empty;
        private string _disurl = string.Empty;
        private int _zrank;

        public long IdeaID
        {
            get { return _ideaID; }
            set { _ideaID = value; }
        }
        public string Domain
        {
            get { return _domain; }
            set { _domain = value; }
        }
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string Descript
        {
            get { return _descript; }
            set { _descript = value; }
        }
        public string Disurl
        {
            get { return _disurl; }
            set { _disurl = value; }
        }
        public int Zrank
        {
            get { return _zrank; }
            set { _zrank = value; }
        }

        /// <summary>
        /// Overwrites all six properties from aIdea. Passing a null aIdea throws a
        /// NullReferenceException on the first member access, before any field changes.
        /// </summary>
        public void CopyValue(MIdeaItem aIdea)
        {
            // The source's IdeaTag becomes this object's IdeaID.
            this.IdeaID = aIdea.IdeaTag;
            this.Domain = aIdea.domain;
            this.Title = aIdea.title;
            this.Descript = aIdea.descript;
            this.Disurl = aIdea.disurl;
            // The explicit cast narrows to int. If zrank is a floating-point value, the fraction
            // is truncated toward zero, so 3.7 becomes 3.
            this.Zrank = (int)aIdea.zrank;
        }
    }
}
