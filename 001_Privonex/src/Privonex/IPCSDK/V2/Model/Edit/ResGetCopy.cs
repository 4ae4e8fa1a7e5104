/*
 * Serializable result model carrying a single string of copied data.
 */
using System;

namespace Privonex.IPCSDK.V2.Model.Edit
{
    [Serializable]
    public class ResGetCopy
    {
        public string CopyData { get; set; }
    }
}
