/*
 * Plain data holders describing a super-crown entry and its nested pieces. The top record holds
 * ids, text and status values, and points to one text sub-chain block with four fixed slots,
 * arrays of activities and sublists, a picture and an opt object. Each activity in turn holds up
 * to three activity sub-chains and its own picture. Every property is a bare get/set over a
 * private field, so nothing is validated, defaulted or copied, and any child left unassigned stays
 * null.
 */
namespace Privonex.sogouapi.Model {
    using System.Xml.Serialization;


    /// <summary>
    /// Ids, pause, device, type and status are nullable, so a fresh instance reports null rather
    /// than zero and an unset value stays distinct from an explicit 0. None of these has a matching
    /// Specified flag, unlike three of the nested types.
    /// </summary>
    public class cpcSuperCrownType {
        
        /// <summary>
        /// No check ties this id to cpcGrpId or cpcPlanId, so a record can carry any combination of
        /// the three, including all null.
        /// </summary>
        private System.Nullable<long> scIdField;
        
        private System.Nullable<long> cpcGrpIdField;
        
        private System.Nullable<long> cpcPlanIdField;
        
        private string scDescField;
        
        /// <summary>
        /// Stored as a nullable int rather than a bool, so any integer is accepted; the code gives
        /// no meaning to particular values.
        /// </summary>
        private System.Nullable<int> isPauseField;
        
        /// <summary>
        /// Null stays distinct from default(EDeviceType), which a non-nullable field would report
        /// when unset.
        /// </summary>
        private System.Nullable<Privonex.sogouapi.MyEnum.EDeviceType> scDeviceTypeField;
        
        /// <summary>
        /// scType and scStatus are plain nullable ints with no enum behind them, so any code passes
        /// through unchecked.
        /// </summary>
        private System.Nullable<int> scTypeField;
        
        private System.Nullable<int> scStatusField;
        
        /// <summary>
        /// Nothing here fills or clears this text when scStatus changes, so the two can disagree
        /// unless the caller keeps them in step.
        /// </summary>
        private string scRefuseReasonField;
        
        private SuperCrownTextSubChainType scTextSubChainTypeField;
        
        /// <summary>
        /// The setter keeps the caller's array itself, so later edits to that array show through
        /// this property, and a null array stays null rather than becoming empty.
        /// </summary>
        private SuperCrownActivityType[] scActivityTypeField;
        
        /// <summary>
        /// Same reference and null handling as scActivityType.
        /// </summary>
        private SuperCrownSublistType[] scSublistTypeField;
        
        private SuperCrownPicType scPicureField;
        
        /// <summary>
        /// Each level of the graph has its own opt, and none is copied to or read from its
        /// children, so setting it here leaves the nested objects' opt values unchanged.
        /// </summary>
        private OptType optField;

        public System.Nullable<long> scId {
            get {
                return this.scIdField;
            }
            set {
                this.scIdField = value;
            }
        }
        
        public System.Nullable<long> cpcGrpId {
            get {
                return this.cpcGrpIdField;
            }
            set {
                this.cpcGrpIdField = value;
            }
        }
        
        public System.Nullable<long> cpcPlanId {
            get {
                return this.cpcPlanIdField;
            }
            set {
                this.cpcPlanIdField = value;
            }
        }
        
        public string scDesc {
            get {
                return this.scDescField;
            }
            set {
                this.scDescField = value;
            }
        }
        
        public System.Nullable<int> isPause {
            get {
                return this.isPauseField;
            }
            set {
                this.isPauseField = value;
            }
        }
        
        public System.Nullable<Privonex.sogouapi.MyEnum.EDeviceType> scDeviceType {
            get {
                return this.scDeviceTypeField;
            }
            set {
                this.scDeviceTypeField = value;
            }
        }
        
        public System.Nullable<int> scType {
            get {
                return this.scTypeField;
            }
            set {
                this.scTypeField = value;
            }
        }
        
        public System.Nullable<int> scStatus {
            get {
                return this.scStatusField;
            }
            set {
                this.scStatusField = value;
            }
        }
        
        public string scRefuseReason {
            get {
                return this.scRefuseReasonField;
            }
            set {
                this.scRefuseReasonField = value;
            }
        }
        
        public SuperCrownTextSubChainType scTextSubChainType {
            get {
                return this.scTextSubChainTypeField;
            }
            set {
                this.scTextSubChainTypeField = value;
            }
        }
        
        /// <summary>
        /// Returns the stored array, not a copy, so writing an element through this getter changes
        /// this object's contents.
        /// </summary>
        public SuperCrownActivityType[] scActivityType {
            get {
                return this.scActivityTypeField;
            }
            set {
                this.scActivityTypeField = value;
            }
        }
        
        public SuperCrownSublistType[] scSublistType {
            get {
                return this.scSublistTypeField;
            }
            set {
                this.scSublistTypeField = value;
            }
        }
        
        public SuperCrownPicType scPicure {
            get {
                return this.scPicureField;
            }
            set {
                this.scPicureField = value;
            }
        }
        
        public OptType opt {
            get {
                return this.optField;
            }
            set {
                this.optField = value;
            }
        }
    }

    /// <summary>
    /// Four positions as separate properties rather than a collection, so the count is fixed at
    /// four. Unused positions stay null, with no ordering or uniqueness check between them.
    /// </summary>
    public class SuperCrownTextSubChainType {
        
        private TextSubChainElement subChain1Field;
        
        private TextSubChainElement subChain2Field;
        
        private TextSubChainElement subChain3Field;
        
        private TextSubChainElement subChain4Field;
        
        private OptType optField;

        /// <summary>
        /// The slot number comes only from which property holds the element; TextSubChainElement
        /// carries no index of its own.
        /// </summary>
        public TextSubChainElement subChain1 {
            get {
                return this.subChain1Field;
            }
            set {
                this.subChain1Field = value;
            }
        }
        
        public TextSubChainElement subChain2 {
            get {
                return this.subChain2Field;
            }
            set {
                this.subChain2Field = value;
            }
        }
        
        public TextSubChainElement subChain3 {
            get {
                return this.subChain3Field;
            }
            set {
                this.subChain3Field = value;
            }
        }
        
        public TextSubChainElement subChain4 {
            get {
                return this.subChain4Field;
            }
            set {
                this.subChain4Field = value;
            }
        }
        
        public OptType opt {
            get {
                return this.optField;
            }
            set {
                this.optField = value;
            }
        }
    }

    /// <summary>
    /// The only type here without an opt property. The URL is kept as a plain string with no format
    /// check.
    /// </summary>
    public class TextSubChainElement {
        
        private System.Nullable<long> textSubChainIdField;
        
        /// <summary>
        /// Stored independently of textSubChainIdField: assigning an id does not set this flag, and
        /// setting the id to null does not reset it.
        /// </summary>
        private bool textSubChainIdSpecifiedField;
        
        private string textSubChainNameField;
        
        private string textSubChainUrlField;

        public System.Nullable<long> textSubChainId {
            get {
                return this.textSubChainIdField;
            }
            set {
                this.textSubChainIdField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer, whose namespace is imported here, treats a public bool named after a
        /// member plus Specified as the switch for writing that member, so an id set while this
        /// stays false is left out.
        /// </summary>
        public bool textSubChainIdSpecified {
            get {
                return this.textSubChainIdSpecifiedField;
            }
            set {
                this.textSubChainIdSpecifiedField = value;
            }
        }
        
        public string textSubChainName {
            get {
                return this.textSubChainNameField;
            }
            set {
                this.textSubChainNameField = value;
            }
        }
        
        public string textSubChainUrl {
            get {
                return this.textSubChainUrlField;
            }
            set {
                this.textSubChainUrlField = value;
            }
        }
    }

    /// <summary>
    /// One element of the scActivityType array, repeating the top record's shape one level down:
    /// fixed sub-chain slots, a picture and its own opt.
    /// </summary>
    public class SuperCrownActivityType {
        
        private System.Nullable<long> activityIdField;
        
        /// <summary>
        /// Paired with activityId the same way as in TextSubChainElement; the caller must set both
        /// together.
        /// </summary>
        private bool activityIdSpecifiedField;
        
        private string activityDescField;
        
        private string activityUrlField;
        
        /// <summary>
        /// Three separate slots, so an activity holds at most three sub-chains; the setters accept
        /// the same instance in several slots.
        /// </summary>
        private SuperCrownActivitySubChainType activitySubChainType1Field;
        
        private SuperCrownActivitySubChainType activitySubChainType2Field;
        
        private SuperCrownActivitySubChainType activitySubChainType3Field;
        
        /// <summary>
        /// Never linked to the parent's scPicure.
        /// </summary>
        private SuperCrownPicType activityPicureField;
        
        private OptType optField;

        public System.Nullable<long> activityId {
            get {
                return this.activityIdField;
            }
            set {
                this.activityIdField = value;
            }
        }
        
        public bool activityIdSpecified {
            get {
                return this.activityIdSpecifiedField;
            }
            set {
                this.activityIdSpecifiedField = value;
            }
        }
        
        public string activityDesc {
            get {
                return this.activityDescField;
            }
            set {
                this.activityDescField = value;
            }
        }
        
        public string activityUrl {
            get {
                return this.activityUrlField;
            }
            set {
                this.activityUrlField = value;
            }
        }
        
        public SuperCrownActivitySubChainType activitySubChainType1 {
            get {
                return this.activitySubChainType1Field;
            }
            set {
                this.activitySubChainType1Field = value;
            }
        }
        
        public SuperCrownActivitySubChainType activitySubChainType2 {
            get {
                return this.activitySubChainType2Field;
            }
            set {
                this.activitySubChainType2Field = value;
            }
        }
        
        public SuperCrownActivitySubChainType activitySubChainType3 {
            get {
                return this.activitySubChainType3Field;
            }
            set {
                this.activitySubChainType3Field = value;
            }
        }
        
        public SuperCrownPicType activityPicure {
            get {
                return this.activityPicureField;
            }
            set {
                this.activityPicureField = value;
            }
        }
        
        public OptType opt {
            get {
                return this.optField;
            }
            set {
                this.optField = value;
            }
        }
    }

    /// <summary>
    /// Holds an id, name and URL like TextSubChainElement but also an opt, so the two sub-chain
    /// kinds are distinct types.
    /// </summary>
    public class SuperCrownActivitySubChainType {
        
        private System.Nullable<long> activitySubChainIdField;
        
        /// <summary>
        /// False by default and untouched by the id setter, so an instance with only
        /// activitySubChainId assigned still reports false.
        /// </summary>
        private bool activitySubChainIdSpecifiedField;
        
        private string activitySubChainNameField;
        
        private string activitySubChainUrlField;
        
        private OptType optField;

        public System.Nullable<long> activitySubChainId {
            get {
                return this.activitySubChainIdField;
            }
            set {
                this.activitySubChainIdField = value;
            }
        }
        
        public bool activitySubChainIdSpecified {
            get {
                return this.activitySubChainIdSpecifiedField;
            }
            set {
                this.activitySubChainIdSpecifiedField = value;
            }
        }
        
        public string activitySubChainName {
            get {
                return this.activitySubChainNameField;
            }
            set {
                this.activitySubChainNameField = value;
            }
        }
        
        public string activitySubChainUrl {
            get {
                return this.activitySubChainUrlField;
            }
            set {
                this.activitySubChainUrlField = value;
            }
        }
        
        /// <summary>
        /// As elsewhere, a plain reference with no default, null until a caller assigns one.
        /// </summary>
        public OptType opt {
            get {
                return this.optField;
            }
            set {
                this.optField = value;
            }
        }
    }
}
