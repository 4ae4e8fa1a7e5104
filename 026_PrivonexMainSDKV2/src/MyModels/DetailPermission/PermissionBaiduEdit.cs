using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
    /// <summary>
    /// V5编辑权限
    /// </summary>
    [Serializable]
    public class PermissionBaiduEdit
    {
        /// <summary>
        /// 最多：个数：100，个数最多100，最长128/64英文英文字符
        /// </summary>
        public int IFZ;

        /// <summary>
        /// Starts false; the constructor does not set it.
        /// </summary>
        public bool ITQH;

        /// <summary>
        /// 关键词：是否修改状态：true
        /// </summary>
        public bool ITBD;
        /// <summary>
        /// KR设备：是否智能设置：false
        /// </summary>
        public bool ITSM;

        /// <summary>
        /// 否级联子账户KR设置：false
        /// </summary>
        public bool ITSG;

        /// <summary>
        /// Count limit with a default of 2000 set in the constructor.
        /// </summary>
        public int CC;
        /// <summary>
        /// 关键词：是否批量修改状态：true
        /// </summary>
        public bool BT;

        /// <summary>
        /// 否批量删除关键词：false
        /// </summary>
        public bool DA;

        /// <summary>
        /// 是否批量修改排名区域：false
        /// </summary>
        public bool LA;

        /// <summary>
        /// 否使用导入排名关键词：true
        /// </summary>
        public bool IMP;

        /// <summary>
        /// 否导入排名关键词：false
        /// </summary>
        public bool IMP_Acc;

        /// <summary>
        /// 否使用导出排名关键词：true
        /// </summary>
        public bool EXP;

        /// <summary>
        /// 否使用批量导入搜索引擎关键词：true
        /// </summary>
        public bool BE;

        /// <summary>
        /// 是否批量导入SE关键词文件：false
        /// </summary>
        public bool BE_File;

        /// <summary>
        /// 批量导入SE关键词：单次限制条数：500
        /// </summary>
        public int BEC;

        /// <summary>
        /// 是否使用批量导出搜索引擎关键词：true
        /// </summary>
        public bool? AE;

        /// <summary>
        /// Count limit paired with AE; the constructor defaults it to 50.
        /// </summary>
        public int AEC;

        /// <summary>
        /// 是否手工抓取数据：false
        /// </summary>
        public bool HAD;

        /// <summary>
        /// 否支付视频职位发布设置：true
        /// </summary>
        public bool PAY;

        /// <summary>
        /// 否自动视频发布投放：true
        /// </summary>
        public bool ADT;

        /// <summary>
        /// 是否智能 AD 投放：false
        /// </summary>
        public bool ISRAD;

        /// <summary>
        /// 是否智能问题回复：false
        /// </summary>
        public bool RK;

        /// <summary>
        /// The constructor turns this on by default.
        /// </summary>
        public bool TS;

        /// <summary>
        /// 是否是批量添加华科全球推广账户：false
        /// </summary>
        public bool HPG;

        /// <summary>
        /// 是否显示代理级联添加代理设备
        /// </summary>
        public bool AddAgent;

        /// <summary>
        /// 是否显示代理级联添加客户设备
        /// </summary>
        public bool AddCustomer;

        /// <summary>
        /// 是否SEM上传员工月度工作统计：false
        /// </summary>
        public bool SUT;

        /// <summary>
        /// 单日关键词访问量限额：1
        /// </summary>
        public int ALC;

        /// <summary>
        /// 是否VIP设备：1正常设备、2VIP设备
        /// </summary>
        public int IsVIP;

        /// <summary>
        /// 是否批量上传
        /// </summary>
        public bool IsUpload;

        /// <summary>
        /// Defaults for a new account's edit permissions; fields not set here stay false or 0,
        /// matching the false defaults noted on them. AE is nullable, so after deserialization it
        /// can be null rather than true; read it with that in mind.
        /// </summary>
        public PermissionBaiduEdit()
        {
            // Upper limit of 100, matching the count noted on the field.
            IFZ = 100;
            ITBD = true;
            CC = 2000;
            BT = true;
            IMP = true;
            EXP = true;
            BE = true;
            // Per-import cap of 500 rows, as noted on BEC.
            BEC = 500;
            AE = true;
            AEC = 50;
            PAY = true;
            ADT = true;
            TS = true;
            // Daily limit of 1, matching the field's note.
            ALC = 1;
        }
    }
}
