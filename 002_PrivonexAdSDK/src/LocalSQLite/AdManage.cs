using System;
using System.Data.SQLite;
using System.IO;
using Privonex.AdSDK.Log;

namespace Privonex.AdSDK.LocalSQLite.LocalSQLite.LocalManage
{
    /// <summary>
    /// Impression counts per display position and ad, in the SDK's local SQLite file.
    /// </summary>
    internal class AdManage
    {
        private readonly string mConnectionString;

        internal AdManage(string aDBPath)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(aDBPath));
            mConnectionString = "Data Source=" + aDBPath;
            using (var conn = Open())
            using (var cmd = new SQLiteCommand("CREATE TABLE IF NOT EXISTS AdImp (display TEXT NOT NULL, adid TEXT NOT NULL, imp INTEGER NOT NULL, PRIMARY KEY (display, adid))", conn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        private SQLiteConnection Open()
        {
            var conn = new SQLiteConnection(mConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Impressions of the ad at the position; aDefault when none is recorded or on error.
        /// </summary>
        internal int SelectImpValue(string aDisplayID, string aAdID, int aDefault)
        {
            try
            {
                using (var conn = Open())
                using (var cmd = new SQLiteCommand("SELECT imp FROM AdImp WHERE display = @display AND adid = @adid", conn))
                {
                    cmd.Parameters.AddWithValue("@display", aDisplayID);
                    cmd.Parameters.AddWithValue("@adid", aAdID);
                    object value = cmd.ExecuteScalar();
                    return value == null || value == DBNull.Value ? aDefault : Convert.ToInt32(value);
                }
            }
            catch (Exception ex)
            {
                SdkLogManager.Instance().Logger.Error("读取广告展示次数失败", ex);
                return aDefault;
            }
        }

        internal void UpdateImpValue(string aDisplayID, string aAdID, int aValue)
        {
            try
            {
                using (var conn = Open())
                using (var cmd = new SQLiteCommand("INSERT OR REPLACE INTO AdImp (display, adid, imp) VALUES (@display, @adid, @imp)", conn))
                {
                    cmd.Parameters.AddWithValue("@display", aDisplayID);
                    cmd.Parameters.AddWithValue("@adid", aAdID);
                    cmd.Parameters.AddWithValue("@imp", aValue);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                SdkLogManager.Instance().Logger.Error("保存广告展示次数失败", ex);
            }
        }
    }
}
