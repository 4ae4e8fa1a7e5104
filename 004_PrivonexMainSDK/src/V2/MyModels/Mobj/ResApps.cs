#pragma warning disable 1591

namespace Privonex.MainSDK.V2.MyModels.Mobj
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Privonex.MainSDK.V2.MyEnums;
    using Privonex.MainSDK.V2.MyModels;
using Jw.Common;
    
    
    /// <summary>
    /// 可用的应用
    /// </summary>
    [Serializable]
    public class ResApps
    {
        
        /// <summary>
        /// ObjId
        /// </summary>
        public long Objid { get; set; }
        
        /// <summary>
        /// App标识
        /// </summary>
        public EProduct Proid { get; set; }
        
        /// <summary>
        /// 额外标识
        /// </summary>
        public int Tag { get; set; }
        
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// 描述
        /// </summary>
        public string Desc { get; set; }
    }
}
