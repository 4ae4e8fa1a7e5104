using System.IO;
using Prilarix.Sqlite;

namespace Jw.Data
{
    /// <summary>Start of the local data layer: the SQLite files of every space live under one folder.</summary>
    public static class Config
    {
        /// <summary>Points the SQLite layer at aDBPath (created when missing).</summary>
        public static void ServerStart(string aDBPath, int aTimeout)
        {
            Directory.CreateDirectory(aDBPath);
            DBConfig.DBPath = aDBPath;
        }
    }
}
