using System;

namespace Privonex.MQSDK.Model.Response
{
    /// <summary>
    /// 消息主题请求的公共部分：当前用户、产品及设备，取自MQService.Initialize
    /// </summary>
    [Serializable]
    public class MsgTopicBase
    {
        public long umid { get; set; }
        public long uid { get; set; }
        public string mobile { get; set; }
        public int productid { get; set; }
        public string version { get; set; }
        public string cid { get; set; }
        public string osid { get; set; }
        public string extension { get; set; }

        public MsgTopicBase()
        {
            umid = MQService.UMid;
            uid = MQService.Uid;
            mobile = MQService.Mobile;
            productid = (int)MQService.Proid;
            version = MQService.Version;
            cid = MQService.ComputerKey;
            osid = MQService.OSKey;
            extension = MQService.Extension;
        }
    }
}
