/*
 * Names a database from a type prefix and an optional Key, and uses that name as the object's
 * identity. GetName and ToString build the same string, and hashing and equality derive from it,
 * so Tag plays no part in them.
 */
using Privonex.AccountWarning.Domain.Enums;
using System;

namespace Privonex.AccountWarning.Domain.Models
{
    public class DBKey
    {
        /// <summary>
        /// Static, so one value is shared by every DBKey in the process.
        /// </summary>
        public static string UserIndex = "";

        /// <summary>
        /// 檢舉工具的key
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// db類型
        /// </summary>
        public EDBType DBType { private get; set; }

        /// <summary>
        /// Maps EditorDB to "EDITOR_DB" and EditorReport to "EDITOR_REPORT_LOG_"; any other value
        /// gives an empty prefix.
        /// </summary>
        public string GetDBTypeString()
        {
            switch (DBType)
            {
                case EDBType.EditorDB:
                    return "EDITOR_DB";
                case EDBType.EditorReport:
                    return "EDITOR_REPORT_LOG_";
            }
            return "";
        }
        /// <summary>
        /// The only way outside code can read DBType, whose getter is private.
        /// </summary>
        public EDBType GetDBType()
        {
            return DBType;
        }
        public string Tag { get; set; }

        public string GetName()
        {
            if (string.IsNullOrEmpty(this.Key))
                return GetDBTypeString();
            // EditorDB with Key "A1" gives "EDITOR_DB_A1"; EditorReport with "A1" gives
            // "EDITOR_REPORT_LOG__A1", with two underscores since that prefix already ends in one.
            return GetDBTypeString() + "_" + this.Key;
        }
        public override string ToString()
        {
            return this.GetDBTypeString() + (string.IsNullOrEmpty(this.Key)?string.Empty: "_"+this.Key);
        }
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
        /// <summary>
        /// True for any non-null object whose hash code equals this key's, whatever its type.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj != null && this.GetHashCode().Equals(obj.GetHashCode());
        }
    }
}
