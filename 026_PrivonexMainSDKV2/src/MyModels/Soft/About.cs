using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    /// <summary>
    /// Serializable holder pairing a product identifier with nothing else.
    /// </summary>
    [Serializable]
    public class About
    {
        public Jw.Common.EProduct proid
        {
            get; set;
        }
    }
}
