/*
 * Wraps the Per endpoints. Each method passes its request object with a fixed URL constant to the
 * inherited Request. Activation, fee, add and delete calls return a bare Result, while AccPerList
 * and PlanPerList read the reply as a plain List of items. The class declares no fields, so calls
 * need no set order.
 */
using Privonex.MainSDK.V2.MyModels;
using Privonex.MainSDK.V2.MyModels.Per;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.Api
{
    public class PerService : ServiceBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result AccperActive(AccPerActive postData)
        {
            return Request(URL.Per_AccperActive, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result AccPerFee(AccPerFee postData)
        {
            return Request(URL.Per_AccPerFee, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result UserPerActive(UserPerActive postData)
        {
            return Request(URL.Per_UserPerActive, postData);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<AccPerItem>> AccPerList(AccPerList postData)
        {
            // Reply items are AccPerItem, read as a plain List with no dsSearchData wrapper.
            return Request<List<AccPerItem>>(URL.Per_AccPerList, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result PlanPerAdd(PlanPerAddReq postData)
        {
            return Request(URL.Per_PlanPerAdd, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<PlanPerItemRsp>> PlanPerList(PlanPerListReq postData)
        {
            return Request<List<PlanPerItemRsp>>(URL.Per_PlanPerList, postData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result PlanPerDel(PlanPerDelReq postData)
        {
            return Request(URL.Per_PlanPerDel, postData);
        }
    }
}
