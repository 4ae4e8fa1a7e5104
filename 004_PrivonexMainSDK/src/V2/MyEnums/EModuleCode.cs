/*
 * Integer codes for modules, in numbered ranges: 1 to 18, then 19, then blocks starting at 100,
 * 200, 300, 400 and 500. The values are explicit, so adding or reordering members does not change
 * stored codes.
 */
namespace Privonex.MainSDK.V2.MyEnums
{
    /// <summary>
    /// 模块；
    /// </summary>
    public enum EModuleCode
    {
        //PZ登陆
        PZDJZHGL = 1,
        PZDJWLGL = 2,
        PZDJBGZX = 3,
        PZSMZHGL = 4,
        PZSMWLGL = 5,
        PZSMBGZX = 6,
        //PZ专区
        PZPROZHGL = 7,
        PZPROBDBID = 8,
        PZPRODJBID = 9,
        PZPROSGBID = 10,
        PZPROSMBID = 11,
        PZPROBDED = 12,
        PZPROSGED = 13,
        PZPROIDEA = 14,
        PZPROKEY = 15,
        PZPROCLICK = 16,
        PZPROLOGIN = 17,
        PZPROWEBLINK = 18,
        //后台访问模块码
        JWLOGIN = 19,
        /// <summary>
        /// The numbering jumps from 19 to 100. From here on, each block of one hundred starts at
        /// its round number and counts up by one.
        /// </summary>
        JWBIDBD = 100,
        JWBIDDJ = 101,
        JWBIDSM = 102,
        JWBIDSG = 103,        
        JWDJWLGL = 200,
        JWWLWLGL = 201,
        JWBDWLGL = 202,
        JWTSAWLGL = 203,
        JWWXWLGL = 204,
        JWSGWLGL = 205,
        JWDJBGZX = 300,
        JWWLBGZX = 301,
        JWBDBGZX = 302,
        JWTSABGZX = 303,
        JWWXBGZX = 304,
        JWWXBGSG = 305,
        JWDJZHGL = 400,
        JWWLZHGL = 401,
        JWBDZHGL = 402,
        JWTSAZHGL = 403,
        JWWXZHGL = 404,
        
        
        JWPFSOFT = 500,
        JWPFBUSS= 501,
        JWPFCENTER= 502,
        JWPFSOFTOther = 503,
        JWPFWeixinProgram = 504,

        /// <summary>
        /// All five of these members equal 10000, so they compare equal to each other. Converting
        /// 10000 back to EModuleCode, or calling ToString on it, cannot tell them apart.
        /// </summary>
        JWDJWK = 10000,
        JWWLWK = 10000,
        JWBDWK = 10000,
        JWTSAWK = 10000,
        JWWXWK = 10000,
    }
}
