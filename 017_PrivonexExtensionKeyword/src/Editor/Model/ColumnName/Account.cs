using System;

namespace Privonex.ExtensionKeyword.Editor.Model.ColumnName
{
    /// <summary>
    /// 列名
    /// </summary>
    public class CAccount
    {
        /// <summary>
        /// UUID and ID are separate columns. The other entities treat UUID as the local key and ID
        /// as the online one.
        /// </summary>
        public const String UUID = "UUID"; 
        public const String ID = "ID"; 
        public const String LocalStatus = "LocalStatus"; 
        public const String OnlineStatus = "OnlineStatus"; 
        public const String ChildStatus = "ChildStatus"; 
        public const String Regions = "Regions"; 
        /// <summary>
        /// 分组标签
        /// </summary>
        public const String Tag = "Tag"; 
        /// <summary>
        /// 分组标签备份
        /// </summary>
        public const String TagBak = "TagBak"; 
        /// <summary>
        /// 账户预算
        /// </summary>
        public const String Budget = "Budget"; 
        /// <summary>
        /// 账户预算备份
        /// </summary>
        public const String BudgetBak = "BudgetBak"; 
        /// <summary>
        /// 无线预算
        /// </summary>
        public const String MvBudget = "MvBudget"; 
        /// <summary>
        /// 无线预算备份
        /// </summary>
        public const String MvBudgetBak = "MvBudgetBak"; 
        /// <summary>
        /// 排除IP
        /// </summary>
        public const String ExcludeIps = "ExcludeIps"; 
        /// <summary>
        /// 排除IP备份
        /// </summary>
        public const String ExcludeIpsBak = "ExcludeIpsBak"; 
        /// <summary>
        /// 账户名称
        /// </summary>
        public const String Name = "Name"; 
        /// <summary>
        /// 异动账户通知邮箱
        /// </summary>
        public const String Email = "Email"; 
        /// <summary>
        /// 账户认证类型
        /// </summary>
        public const String Category = "Category"; 
        /// <summary>
        /// 公司名称
        /// </summary>
        public const String ComName = "ComName"; 
        /// <summary>
        /// 第一级行业ID
        /// </summary>
        public const String Industry1 = "Industry1"; 
        /// <summary>
        /// 第二级行业ID
        /// </summary>
        public const String Industry2 = "Industry2"; 
        /// <summary>
        /// 账户余额
        /// </summary>
        public const String Balance = "Balance"; 
        /// <summary>
        /// 账户所含资质
        /// </summary>
        public const String Resources = "Resources"; 
        /// <summary>
        /// PC官网URL
        /// </summary>
        public const String Domain = "Domain"; 
        /// <summary>
        /// 手机官网URL
        /// </summary>
        public const String MobileDomain = "MobileDomain"; 
        /// <summary>
        /// Several tables declare a LastUpdateTime column with the same name, so these constants
        /// are interchangeable as strings but should still be taken from the matching class.
        /// </summary>
        public const String LastUpdateTime = "LastUpdateTime";
        /// <summary>
        /// 默认设备权限
        /// </summary>
        public const String AllowDevice = "AllowDevice"; 
        /// <summary>
        /// This column has no description; the code here does not show how its value is encoded.
        /// </summary>
        public const String IsMedical = "IsMedical";
        /// <summary>
        /// 应用推广账户预算
        /// </summary>
        public const string AppBudget = "AppBudget";
        /// <summary>
        /// This is the backup of AppBudget, in keeping with the other Bak columns that hold a
        /// second copy of each editable value.
        /// </summary>
        public const string AppBudgetBak = "AppBudgetBak";

        /// <summary>
        /// 账户星标等级
        /// </summary>
        public const string StarLevel = "StarLevel";
    }


    /// <summary>
    /// 列名
    /// </summary>
    public class CAccountRpt
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        public const String ID = "ID"; 

        /// <summary>
        /// 点击量
        /// </summary>
        public const String Click = "Click"; 

        /// <summary>
        /// 消费
        /// </summary>
        public const String Cost = "Cost"; 

        /// <summary>
        /// 展现量
        /// </summary>
        public const String Impression = "Impression"; 

        /// <summary>
        /// 平均点击价格
        /// </summary>
        public const String Cpc = "Cpc"; 

        /// <summary>
        /// 点击率
        /// </summary>
        public const String Ctr = "Ctr"; 

        /// <summary>
        /// 账户时间维度
        /// </summary>
        public const String ReportDate = "ReportDate"; 

        /// <summary>
        /// 设备类型
        /// </summary>
        public const String DeviceType = "DeviceType"; 

        /// <summary>
        /// Report rows carry their own update time, separate from the account row's LastUpdateTime.
        /// </summary>
        public const String LastUpdateTime = "LastUpdateTime"; 

    }

    /// <summary>
    /// Group 列名
    /// </summary>
    public class CGroup
    {
        /// <summary>
        /// This is the local key; the plan's group lookup filters on PlanUUID, not on PlanID.
        /// </summary>
        public const String UUID = "UUID"; 

        /// <summary>
        /// 客户端编号
        /// </summary>
        public const String ID = "ID"; 

        /// <summary>
        /// MPlan.GetGroups queries this column with the plan's UUID, so renaming it breaks the
        /// group lookup.
        /// </summary>
        public const String PlanUUID = "PlanUUID"; 

        /// <summary>
        /// 计划ID
        /// </summary>
        public const String PlanID = "PlanID"; 

        /// <summary>
        /// 本地变动状态
        /// </summary>
        public const String LocalStatus = "LocalStatus"; 

        /// <summary>
        /// 单元在线状态
        /// </summary>
        public const String OnlineStatus = "OnlineStatus"; 

        /// <summary>
        /// 关键词重复状态
        /// </summary>
        public const String RepeatStatus = "RepeatStatus"; 

        /// <summary>
        /// 否定重词
        /// </summary>
        public const String ConflictsStatus = "ConflictsStatus"; 

        /// <summary>
        /// 子账户状态
        /// </summary>
        public const String ChildStatus = "ChildStatus"; 

        /// <summary>
        /// 分组标签
        /// </summary>
        public const String Tag = "Tag"; 

        /// <summary>
        /// 分组标签备份
        /// </summary>
        public const String TagBak = "TagBak"; 

        /// <summary>
        /// 单元名称
        /// </summary>
        public const String Name = "Name"; 

        /// <summary>
        /// 单元名称备份
        /// </summary>
        public const String NameBak = "NameBak"; 

        /// <summary>
        /// 单元拼音简写
        /// </summary>
        public const String PinYin = "PinYin"; 

        /// <summary>
        /// 单元拼音简写备份
        /// </summary>
        public const String PinYinBak = "PinYinBak"; 

        /// <summary>
        /// 出价
        /// </summary>
        public const String Price = "Price"; 

        /// <summary>
        /// 出价备份
        /// </summary>
        public const String PriceBak = "PriceBak"; 

        /// <summary>
        /// 广泛型否定关键词
        /// </summary>
        public const String Negative = "Negative"; 

        /// <summary>
        /// 广泛型否定关键词备份
        /// </summary>
        public const String NegativeBak = "NegativeBak"; 

        /// <summary>
        /// 精确型否定关键词
        /// </summary>
        public const String ExactNegative = "ExactNegative"; 

        /// <summary>
        /// 精确型否定关键词备份
        /// </summary>
        public const String ExactNegativeBak = "ExactNegativeBak"; 

        /// <summary>
        /// 暂停状态
        /// </summary>
        public const String Pause = "Pause"; 

        /// <summary>
        /// 暂停状态备份
        /// </summary>
        public const String PauseBak = "PauseBak"; 

        /// <summary>
        /// 搜索方式
        /// </summary>
        public const String Repeat = "Repeat"; 

        /// <summary>
        /// 搜索方式备份
        /// </summary>
        public const String RepeatBak = "RepeatBak"; 

        /// <summary>
        /// 广泛词数量
        /// </summary>
        public const String NegativeCount = "NegativeCount"; 

        /// <summary>
        /// 精确词数量
        /// </summary>
        public const String ExactNegativeCount = "ExactNegativeCount"; 

        /// <summary>
        /// This column has no description; the format in which it holds IDs is not shown here.
        /// </summary>
        public const String ImageIDs = "ImageIDs"; 

        /// <summary>
        /// 图片类型备份
        /// </summary>
        public const String ImageCounts = "ImageCounts"; 

        /// <summary>
        /// This column sits beside ImageMobileCount and holds counts split by device, according to
        /// the names.
        /// </summary>
        public const String ImagePCCount = "ImagePCCount"; 

        public const String ImageMobileCount = "ImageMobileCount"; 

        /// <summary>
        /// This column has no description, and no code shown here reads or writes it.
        /// </summary>
        public const String LastUpdateTime = "LastUpdateTime";
    }

    /// <summary>
    /// 报告列名
    /// </summary>
    public class CGroupRpt
    {
        /// <summary>
        /// 单元ID
        /// </summary>
        public const String ID = "ID"; 

        /// <summary>
        /// 点击量
        /// </summary>
        public const String Click = "Click"; 

        /// <summary>
        /// 消费
        /// </summary>
        public const String Cost = "Cost"; 

        /// <summary>
        /// 展现量
        /// </summary>
        public const String Impression = "Impression"; 

        /// <summary>
        /// 平均点击价格
        /// </summary>
        public const String Cpc = "Cpc"; 

        /// <summary>
        /// 点击率
        /// </summary>
        public const String Ctr = "Ctr"; 

        /// <summary>
        /// 单元时间维度
        /// </summary>
        public const String ReportDate = "ReportDate"; 

        /// <summary>
        /// 设备类型
        /// </summary>
        public const String DeviceType = "DeviceType"; 

        /// <summary>
        /// This column has no description, and no code shown here reads or writes it.
        /// </summary>
        public const String LastUpdateTime = "LastUpdateTime";
    }

    /// <summary>
    /// 表名;JW_Keyword
    /// </summary>
    public class CBaiduKeyword
    {
        /// <summary>
        /// Keyword rows carry both local UUIDs and online IDs for the plan and the group, so both
        /// pairs must be kept in step when a keyword is moved.
        /// </summary>
        public const String UUID = "UUID"; 

        /// <summary>
        /// 关键词ID
        /// </summary>
        public const String ID = "ID"; 

        /// <summary>
        /// This column pairs with PlanID below; GroupUUID and GroupID follow the same local and
        /// online pattern.
        /// </summary>
        public const String PlanUUID = "PlanUUID"; 

        /// <summary>
        /// 计划ID
        /// </summary>
        public const String PlanID = "PlanID"; 

        /// <summary>
        /// This column holds the local group key, which matches CGroup.UUID.
        /// </summary>
        public const String GroupUUID = "GroupUUID"; 

        /// <summary>
        /// 单元ID
        /// </summary>
        public const String GroupID = "GroupID"; 

        /// <summary>
        /// 否定词
        /// </summary>
        public const String ConflictsStatus = "ConflictsStatus"; 

        /// <summary>
        /// 重复词
        /// </summary>
        public const String RepeatStatus = "RepeatStatus"; 

        /// <summary>
        /// 在线状态
        /// </summary>
        public const String OnlineStatus = "OnlineStatus"; 

        /// <summary>
        /// 本地状态
        /// </summary>
        public const String LocalStatus = "LocalStatus"; 

        /// <summary>
        /// 关词标签
        /// </summary>
        public const String Tag = "Tag"; 

        /// <summary>
        /// 关词标签
        /// </summary>
        public const String TagBak = "TagBak"; 

        /// <summary>
        /// 关键词名称
        /// </summary>
        public const String Word = "Word"; 

        /// <summary>
        /// 关键词名称
        /// </summary>
        public const String WordBak = "WordBak"; 

        /// <summary>
        /// 关键词长度
        /// </summary>
        public const String WordLength = "WordLength"; 

        /// <summary>
        /// 关键词长度
        /// </summary>
        public const String WordLengthBak = "WordLengthBak"; 

        /// <summary>
        /// 拼音简写
        /// </summary>
        public const String PinYin = "PinYin"; 

        /// <summary>
        /// 拼音简写
        /// </summary>
        public const String PinYinBak = "PinYinBak"; 

        /// <summary>
        /// 出价
        /// </summary>
        public const String Price = "Price"; 

        /// <summary>
        /// 出价
        /// </summary>
        public const String PriceBak = "PriceBak"; 

        /// <summary>
        /// PC访问地址
        /// </summary>
        public const String VisitUrl = "VisitUrl"; 

        /// <summary>
        /// PC访问地址
        /// </summary>
        public const String VisitUrlBak = "VisitUrlBak"; 

        /// <summary>
        /// 移动访问地址
        /// </summary>
        public const String MobileVisitUrl = "MobileVisitUrl"; 

        /// <summary>
        /// 移动访问地址
        /// </summary>
        public const String MobileVisitUrlBak = "MobileVisitUrlBak"; 

        /// <summary>
        /// 匹配方式
        /// </summary>
        public const String MatchType = "MatchType"; 

        /// <summary>
        /// 匹配方式
        /// </summary>
        public const String MatchTypeBak = "MatchTypeBak"; 

        /// <summary>
        /// 是否重复
        /// </summary>
        public const String Repeat = "Repeat"; 

        /// <summary>
        /// 是否重复
        /// </summary>
        public const String RepeatBak = "RepeatBak"; 

        /// <summary>
        /// 全部有效
        /// </summary>
        public const String RepeatAll = "RepeatAll"; 

        /// <summary>
        /// 全部有效
        /// </summary>
        public const String RepeatAllBak = "RepeatAllBak"; 

        /// <summary>
        /// 暂停
        /// </summary>
        public const String Pause = "Pause"; 

        /// <summary>
        /// 暂停
        /// </summary>
        public const String PauseBak = "PauseBak"; 

        /// <summary>
        /// 移动优先
        /// </summary>
        public const String MatchPrefer = "MatchPrefer"; 

        /// <summary>
        /// 移动优先
        /// </summary>
        public const String MatchPreferBak = "MatchPreferBak"; 

        /// <summary>
        /// 落地页
        /// </summary>
        public const String Tabs = "Tabs"; 

        /// <summary>
        /// 落地页
        /// </summary>
        public const String TabsBak = "TabsBak"; 

        /// <summary>
        /// PC点击值
        /// </summary>
        public const String PCQuality = "PCQuality"; 

        /// <summary>
        /// PC可靠度
        /// </summary>
        public const String PCReliable = "PCReliable"; 

        /// <summary>
        /// PC原因类型
        /// </summary>
        public const String PCReason = "PCReason"; 

        /// <summary>
        /// PC评分
        /// </summary>
        public const String PCScale = "PCScale"; 

        /// <summary>
        /// 移动点击值
        /// </summary>
        public const String MobileQuality = "MobileQuality"; 

        /// <summary>
        /// 移动可靠度
        /// </summary>
        public const String MobileReliable = "MobileReliable"; 

        /// <summary>
        /// 移动原因类型
        /// </summary>
        public const String MobileReason = "MobileReason"; 

        /// <summary>
        /// 移动评分
        /// </summary>
        public const String MobileScale = "MobileScale"; 

        /// <summary>
        /// 首价
        /// </summary>
        public const String LeftPriceGuide = "LeftPriceGuide"; 

        /// <summary>
        /// 前3价
        /// </summary>
        public const String Left3PriceGuide = "Left3PriceGuide"; 

        /// <summary>
        /// 移动价
        /// </summary>
        public const String MobilePriceGuide = "MobilePriceGuide"; 

        /// <summary>
        /// PC预估点击率
        /// </summary>
        public const String PCEstimatedClickRate = "PCEstimatedClickRate"; 

        /// <summary>
        /// PC相关性
        /// </summary>
        public const String PCBusinessRelationship = "PCBusinessRelationship"; 

        /// <summary>
        /// PC落地页体验
        /// </summary>
        public const String PCLandPageExperience = "PCLandPageExperience"; 

        /// <summary>
        /// 移动预估点击率
        /// </summary>
        public const String MobileEstimatedClickRate = "MobileEstimatedClickRate"; 

        /// <summary>
        /// 移动相关性
        /// </summary>
        public const String MobileBusinessRelationship = "MobileBusinessRelationship"; 

        /// <summary>
        /// 移动落地页体验
        /// </summary>
        public const String MobileLandPageExperience = "MobileLandPageExperience"; 

        /// <summary>
        /// This column has no description, and no code shown here reads or writes it.
        /// </summary>
        public const String LastUpdateTime = "LastUpdateTime";

        /// <summary>
        /// 质量总分
        /// </summary>
        public const String Quality = "Quality";

        /// <summary>
        /// Like the other editable keyword fields, this column has a matching Bak column.
        /// </summary>
        public const string MiniProgramUrl = "MiniProgramUrl";

        /// <summary>
        /// This is the backup column that pairs with MiniProgramUrl.
        /// </summary>
        public const string MiniProgramUrlBak = "MiniProgramUrlBak";
    }
}
