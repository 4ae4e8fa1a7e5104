/*
 * Serializable data holder pairing an EPlatform value with a long Aid.
 */
using System;
using Jw.Common;

namespace Privonex.AccountWarning.Client
{
    [Serializable]
    public class ResAccListResponse
    {
        public EPlatform Plat { get; set; }
        public long Aid { get; set; }
    }
}
