/*
 * Serializable request model pairing one account id with the platforms whose data is wanted for
 * that account.
 */
using Jw.Common;
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 账户充值单个账户多表数据请求模型
    /// </summary>
    [Serializable]
    public class AccPlatNumReq
    {
        /// <summary>
        /// 账户编号
        /// </summary>
        public long uid { 
            get; 
            set; 
        }
       
        /// <summary>
        /// 平台列表
        /// </summary>
        public List<EPlatform> plats { 
            // There is no initializer, so plats stays null until a caller assigns a list.
            get; 
            set; }
    }
}
