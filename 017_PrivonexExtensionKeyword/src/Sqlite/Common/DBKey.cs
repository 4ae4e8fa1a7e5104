/*
 * Identifies one SQLite database by platform, database type and an optional key, and makes that
 * identity the basis of hashing and equality so instances can act as dictionary keys. ToString
 * builds the identity text, GetHashCode hashes that text, and Equals compares hash codes.
 * CreateDBKey builds the per-account editor database key.
 */
using System;
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Sqlite.Enum;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Sqlite.Common
{
    public class DBKey
    {
        public static string UserIndex = "";
        private string _Key;

        public string Key
        {
            get { return _Key; }
            set { this._Key = value; }
        }
        private EDBType mDBType;

        /// <summary>
        /// The getter is private, so outside code reads the type through GetDBType.
        /// </summary>
        public EDBType DBType
        {
            private get { return mDBType; }
            set { this.mDBType = value; }
        }

        private EPlatformType mPlatformType;

        public EPlatformType PlatformType
        {
            get { return this.mPlatformType; }
            set { this.mPlatformType = value; }
        }

        /// <summary>
        /// Any EDBType value not listed yields an empty string, which leaves that part blank in
        /// GetName and ToString.
        /// </summary>
        public string GetDBTypeString()
        {
            switch (this.DBType)
            {
                case EDBType.EditorDB:
                    return "EditorDB";
                case EDBType.EditorReport:
                    return "EditorReport";
                case EDBType.EditorUser:
                    return "EditorUser";
                default:
                    return "";
            }
        }
        public EDBType GetDBType()
        {
            return this.DBType;
        }


        private string mTag;

        /// <summary>
        /// Tag is not part of ToString, so two keys differing only by Tag hash and compare as
        /// equal.
        /// </summary>
        public string Tag
        {
            get { return this.mTag; }
            set { this.mTag = value; }
        }
        public string GetName()
        {
            if (string.IsNullOrEmpty(this.Key))
            {
                return GetDBTypeString();
            }
            return GetDBTypeString() + "#" + (this.Key);
        }


        /// <summary>
        /// For platform Sogou, EditorDB and Key "42", this gives "Sogou#EditorDB#42", while GetName
        /// gives "EditorDB#42" without the platform.
        /// </summary>
        public override string ToString()
        {
            return PlatformType + "#" + GetDBTypeString() + (string.IsNullOrEmpty(this.Key) ? string.Empty : "#" + this.Key);
        }


        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }
        /// <summary>
        /// Equality rests only on comparing hash codes, so it follows the ToString text.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj != null && this.GetHashCode().Equals(obj.GetHashCode());
        }


        /// <summary>
        /// Platform values not matched by the switch fall back to Baidu. The key always uses
        /// EditorDB with the account id as text, so account 42 gives Key "42".
        /// </summary>
        public static DBKey CreateDBKey(long accountid, Jw.Common.EPlatform platform)
        {
            EPlatformType type = EPlatformType.Baidu;
            switch (platform)
            {
                case Jw.Common.EPlatform.Baidu:
                    type = EPlatformType.Baidu;
                    break;
                case Jw.Common.EPlatform.QH360:
                    type = EPlatformType.QH360;
                    break;
                case Jw.Common.EPlatform.Sogou:
                    type = EPlatformType.Sogou;
                    break;
                case Jw.Common.EPlatform.Velsalix:
                    type = EPlatformType.Velsalix;
                    break;
            }
            DBKey key = new DBKey
            {
                DBType = EDBType.EditorDB,
                Key = accountid.ToString(),
                PlatformType = type,
            };
            return key;
        }
    }
}
