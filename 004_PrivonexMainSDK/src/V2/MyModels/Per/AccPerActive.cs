/*
 * Plain data models: one ties two 64-bit ids to a product and platform, the other stores a product
 * as an int.
 */
using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.Per
{
    public class AccPerActive
    {
        public Int64 Uid { get; set; }
        public Int64 Aid { get; set; }
        public EProduct Proid { get; set; }
        public EPlatform Plat { get; set; }

    }
    [Serializable]
    public class UserPerActive
    {
        public int Proid { get; set; }
        
    }
   
}
