using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
    /// <summary>
    ///搜狗投放权限设置
    /// </summary>
    [Serializable]
    public class PermissionSogouEdit
    {
        /// <summary>
        /// Defaults match PermissionVelsalixEdit except that IMP_PZ is absent, so keep the two lists
        /// in step.
        /// </summary>
        public PermissionSogouEdit()
        {
            // IFZ is an int limit though described as a yes/no upload switch; 100 is the default.
            IFZ = 100;
            ITBD = true;
            ITSM = true;
            // Zero for CC means restricted, so 2000 is the default line cap and unlimited needs
            // the maximum value.
            CC = 2000;
            BT = true;
            IMP = true;
            EXP = true;
            BE = true;
            // BEC caps saved plans at 500 and applies only while BE is true.
            BEC = 500;
            AE = true;
            // AEC caps batch promotion at 50 accounts; AE is nullable and set to true explicitly.
            AEC = 50;
            DLA = true;
            PAY = true;
            ADT = true;
            TS = true;
            // RC allows one creative group; MRC sets the tolerance lower bound at 1000.
            RC = 1;
            MRC = 1000;
            // IsVIP stays 0, which its note says hides split-account and tax settings.
            ALC = 1;//历史议价Link数量
        }

        /// <summary>
        /// 否允许投放方案文件上传:IFZ
        /// </summary>
        public int IFZ;

        /// <summary>
        /// 是否支持修改竞价系数:ITQH
        /// </summary>
        public bool ITQH;

        /// <summary>
        /// 是否允许上传分/秒/ns为投放迁移文件；如果允许的话则上传预置投放:ITBD
        /// </summary>
        public bool ITBD;

        /// <summary>
        /// 是否允许上传一二级行业过滤词文件:ITSM
        /// </summary>
        public bool ITSM;

        /// <summary>
        /// 是否允许上传分/秒/ns为投放迁移文件，并且预置投放中每一个投放迁移文件在同一个计划中:ITSG
        /// </summary>
        public bool ITSG;

        /// <summary>
        /// 是否允许预览文件:TB
        /// </summary>
        public bool TB;

        /// <summary>
        /// 投放文件行数限制（0表示限制，不限制的话填写最大值）:CC
        /// </summary>
        public int CC;

        /// <summary>
        /// 投放文件导入时是否在计划内重建单元组:BT
        /// </summary>
        public bool BT;

        /// <summary>
        /// 关键字是否支持携带http头:DA
        /// </summary>
        public bool DA;
        /// <summary>
        /// 是否是预置投放日志:LA
        /// </summary>
        public bool LA;

        /// <summary>
        /// 是否允许导入下载:IMP
        /// </summary>
        public bool IMP;

        /// <summary>
        /// 是否允许导入下载:IMP_Acc
        /// </summary>
        public bool IMP_Acc;

        /// <summary>
        /// 是否允许下载投放文件（还包含日志中的操作轨迹下载）:EXP
        /// </summary>
        public bool EXP;

        /// <summary>
        /// 是否允许保存在我的投放方案:BE
        /// </summary>
        public bool BE;

        /// <summary>
        /// "我的投放方案"是否允许上传文件:BE_File
        /// </summary>
        public bool BE_File;

        /// <summary>
        /// 我的投放方案保存的数量:BEC
        /// </summary>
        public int BEC;

        /// <summary>
        /// 批量推广是否需要扫描账户:AE
        /// </summary>
        public bool? AE;

        /// <summary>
        /// 批量推广最大账户数量:AEC
        /// </summary>
        public int AEC;

        /// <summary>
        /// 批量推广效果评估下载是否需要扫描账户:AC
        /// </summary>
        public bool AC;

        /// <summary>
        /// 释放投放快照文件是否需要工作室权限:HAD
        /// </summary>
        public bool HAD;

        /// <summary>
        /// 是否允许关闭下载通知:DLA
        /// </summary>
        public bool DLA;

        /// <summary>
        /// 查看支付文件权限:PAY
        /// </summary>
        public bool PAY;

        /// <summary>
        /// 查看YC优先记录文件权限:ADT
        /// </summary>
        public bool ADT;
        /// <summary>
        /// 建议修改账户原始价格:ISRAD
        /// </summary>
        public bool ISRAD;

        /// <summary>
        /// 预置投放，是否可以操作迁移词、创意文件:RK
        /// </summary>
        public bool RK;

        /// <summary>
        /// 是否开启投放占位符否可用:TS
        /// </summary>
        public bool TS;

        /// <summary>
        /// 允许开启计划查询推广词和创意匹配的URL:LR
        /// </summary>
        public bool LR;

        /// <summary>
        /// 创意投放组限制数量:RC
        /// </summary>
        public int RC;

        /// <summary>
        /// 匹配策略容错下限:MRC
        /// </summary>
        public int MRC;

        /// <summary>
        /// YC工具箱权限表示是否允许YC设置匹配策略容错参数:SUT
        /// </summary>
        public bool SUT;

        /// <summary>
        /// 设置是否允许客服添加代理商:AddAgent
        /// </summary>
        public bool AddAgent;

        /// <summary>
        /// 设置是否允许客服添加客户:AddCustomer
        /// </summary>
        public bool AddCustomer;

        /// <summary>
        /// 分账及税费权限IsVIP 控制 0不显示 1可编辑可查看 2只能查看不能编辑
        /// </summary>
        public int IsVIP;

        /// <summary>
        /// 历史议价Link数量:ALC
        /// </summary>
        public int ALC;

        /// <summary>
        /// 关闭历史议价提示:AAC
        /// </summary>
        public bool AAC;

        //投放迁移/投放文件增加重复检测和解析采集
        public bool HPG;

        /// <summary>
        /// 是否显示搜索网站过滤并增加客户端地域：IsUpload
        /// </summary>
        public bool IsUpload;
    }
}
