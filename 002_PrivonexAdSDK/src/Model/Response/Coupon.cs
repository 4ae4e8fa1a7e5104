/*
 * Serializable response model for a promotional offer, carrying a name, an integer Days value and
 * a code, with no validation.
 */
using System;

namespace Privonex.AdSDK.Model.Response
{
    /// <summary>
    /// 优惠活动
    /// </summary>
    [Serializable]
    public class Coupon
    {
        public String Name
        {
            get;
            set;
        }

        public int Days
        {
            get;
            set;
        }

        public String Code
        {
            get;
            set;
        }
    }
}
