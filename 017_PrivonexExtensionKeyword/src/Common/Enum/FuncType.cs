/*
 * Lists function kinds as integer codes: None is 0, AddToAccount 1 and KeywordGroup 2.
 */
using System;

namespace Privonex.ExtensionKeyword.Common.Enum
{
    public enum FuncType
    {
        None = 0,
        AddToAccount = 1,
        KeywordGroup = 2
    }
}
