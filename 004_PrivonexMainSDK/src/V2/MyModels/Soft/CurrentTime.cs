/*
 * Serializable model holding a single DateTime value in ct.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    [Serializable]
    public class CurrentTime
    {
        public DateTime ct { get; set; }
    }

}
