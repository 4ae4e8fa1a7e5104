using System.Data.Common;

namespace Privonex.ExtensionKeyword.Sqlite.Model
{
    /// <summary>
    /// 回调处理IDataReader，只限于SELECT语句
    /// </summary>
    /// <param name="aRead"></param>
    public delegate void IDbDataReaderCallBack( DbDataReader aRead );
}
