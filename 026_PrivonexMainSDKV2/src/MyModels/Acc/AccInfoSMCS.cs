using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 个人认证添加的几个东西
    /// 用户认证信息设置
    /// </summary>
    [Serializable]
    public class AccInfoSM
    {





        /// <summary>
        /// 用户ID
        /// </summary>
        public long uid { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string un { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public double ba { get; set; }
        /// <summary>
        /// 存储币
        /// </summary>
        public double c { get; set; }
        /// <summary>
        /// 点币
        /// </summary>
        public double p { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int but { get; set; }
        /// <summary>
        /// 储值币
        /// </summary>
        public double bu { get; set; }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string rd { get; set; }


        /// <summary>
        /// 用户类型 0普通1 后台管理员
        /// </summary>
        public int us { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime dt { get; set; }
    }





    /// <summary>
    /// 个人认证添加的几个东西
    /// 用户认证信息设置
    /// </summary>
    [Serializable]
    public class AccInfoSM_Full : AccInfoSM
    {
   

        /// <summary>
        /// 真实姓名
        /// </summary>
        public string rt { get; set; }
        /// <summary>
        /// 电子邮件
        /// </summary>
        public string ei { get; set; }
        /// <summary>
        /// QQ
        /// </summary>
        public string od { get; set; }
        /// <summary>
        /// Unlike every other member of this model, this property has no description. Its value is
        /// carried through unchanged, and nothing shown here gives it meaning. It stays on the full
        /// variant and is not moved to the base class, so summary views never carry it.
        /// </summary>
        public string wbu { get; set; }
                



    }
}
