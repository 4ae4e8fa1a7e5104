using System;

namespace Privonex.Compete.Common
{
    /// <summary>
    /// One entry of the user's column set (AppSystemCofig.ColumnUserSelfDictionary, keyed by column).
    /// </summary>
    [Serializable]
    public class MColumnSetItem
    {
    }
}
