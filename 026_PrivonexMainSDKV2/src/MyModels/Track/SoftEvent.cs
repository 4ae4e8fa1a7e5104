using System;

namespace Privonex.MainSDK.V2.MyModels.Track
{
    /// <summary>
    /// 事件
    /// </summary>
    [Serializable]
    public class SoftEvent
    {
        public SoftEvent()
        {
            // Every string field starts empty rather than null, so a new event serializes without
            // nulls and en starts at EventName.None.
            comid = string.Empty;
            osid = string.Empty;
            pid = string.Empty;
            pnum = string.Empty;
            en = EventName.None;
            et = string.Empty;
            ed = string.Empty;
        }

        /// <summary>
        /// 服务器连接ID
        /// </summary>
        internal string comid
        {
            // Private setter keeps comid writable only through SetKey, never by callers setting
            // the property directly.
            get; private set;
        }
        /// <summary>
        /// 操作系统 Windows+MAC_ADDRESS
        /// </summary>
        internal string osid
        {
            get; private set;
        }
        /// <summary>
        /// 当前 PC,AndroidID,IOS-700
        /// </summary>
        public string pid { get; set; }
        /// <summary>
        /// 首次登录页面 132456
        /// </summary>
        public string pnum { get; set; }
        /// <summary>
        /// 事件类型 
        /// </summary>
        public EventName en { get; set; }
        /// <summary>
        /// 事件 "ON"  "OFF"
        /// </summary>
        public string et { get; set; }
        /// <summary>
        /// 描述【 单次时长等】
        /// </summary>
        public string ed { get; set; }


        /// <summary>
        /// The two keys are set only here, since their setters are private; until this is called
        /// both stay empty from the constructor.
        /// </summary>
        internal void SetKey(string comkey, string oskey)
        {
            this.comid = comkey;
            this.osid = oskey;
        }
    }
}
