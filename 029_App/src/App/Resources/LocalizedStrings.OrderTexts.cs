namespace App.Resources {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class LocalizedStrings {

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText01() {
            return ResourceManager.GetString("add", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 订单管理! 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText023() {
            return ResourceManager.GetString("navOrder", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 订单编号: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string OrderNoText() {
            return ResourceManager.GetString("OrderNo", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 总价: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText04() {
            return ResourceManager.GetString("SumTxt", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 数量: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText052() {
            return ResourceManager.GetString("CountTxt", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 全选 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText063() {
            return ResourceManager.GetString("SelectAll", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 选择 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText07() {
            return ResourceManager.GetString("Select", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 确定 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText082() {
            return ResourceManager.GetString("Comfire", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 结算金额: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string CountBalanceText() {
            return ResourceManager.GetString("CountBalance", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 请选择订单! 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText10() {
            return ResourceManager.GetString("CheckingMessage", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 我的订单 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string MyOrderText() {
            return ResourceManager.GetString("MyOrdle", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 待支付 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText12() {
            return ResourceManager.GetString("MyOrdle_Now", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 待团购 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText13() {
            return ResourceManager.GetString("MyOrdle_Group", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 在途中 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText14() {
            return ResourceManager.GetString("MyOrdle_Received1", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 待收货 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText15() {
            return ResourceManager.GetString("MyOrdle_Received2", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 已完成 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText162() {
            return ResourceManager.GetString("MyOrdle_Finished", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 退款中 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText172() {
            return ResourceManager.GetString("MyOrdle_BackMony", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 无订单! 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText18() {
            return ResourceManager.GetString("Loading", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 菜 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText19() {
            return ResourceManager.GetString("rt", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 共计: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText20() {
            return ResourceManager.GetString("info_2", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 商品总价: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText212() {
            return ResourceManager.GetString("CountInfo", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 共计: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText22() {
            return ResourceManager.GetString("CountInfo_2", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 共 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string CountInfo3Text() {
            return ResourceManager.GetString("CountInfo_3", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 件商品 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText24() {
            return ResourceManager.GetString("CountInfo_4", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 其他优惠: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText25() {
            return ResourceManager.GetString("OtherInfo", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 余额支付: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText26() {
            return ResourceManager.GetString("mony", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 立即支付: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText27() {
            return ResourceManager.GetString("NowPay", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 实付合计: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText282() {
            return ResourceManager.GetString("PayAll", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 总计: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText292() {
            return ResourceManager.GetString("TotalTxt", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 合计: 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText302() {
            return ResourceManager.GetString("Info_1", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 上门自提 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText31() {
            return ResourceManager.GetString("info_5", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 在线支付 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText32() {
            return ResourceManager.GetString("info_6", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 组织负责人 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText332() {
            return ResourceManager.GetString("info_7", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 微信支付 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText34() {
            return ResourceManager.GetString("info_8", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 支付宝支付 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Info9Text() {
            return ResourceManager.GetString("info_9", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 用户团购 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText36() {
            return ResourceManager.GetString("info_10", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 用户取消订单 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText372() {
            return ResourceManager.GetString("info_11", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 取消订单退款 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText38() {
            return ResourceManager.GetString("info_12", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 立即付款 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText39() {
            return ResourceManager.GetString("info_13", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 已支付 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText402() {
            return ResourceManager.GetString("info_14", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 团购中 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText41() {
            return ResourceManager.GetString("info_15", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 已发货 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText42() {
            return ResourceManager.GetString("info_16", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 团购退款 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText43() {
            return ResourceManager.GetString("info_17", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 未支付 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText44() {
            return ResourceManager.GetString("info_18", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 查看详情 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText45() {
            return ResourceManager.GetString("info_19", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 待发货 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText46() {
            return ResourceManager.GetString("info_20", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 已完成订单 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText472() {
            return ResourceManager.GetString("info_21", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 客户取消订单 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText48() {
            return ResourceManager.GetString("info_22", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 退款缴费成功 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText492() {
            return ResourceManager.GetString("info_23", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 待取货 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText502() {
            return ResourceManager.GetString("info_24", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 外省配送 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText51() {
            return ResourceManager.GetString("info_25", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 邮寄 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText52() {
            return ResourceManager.GetString("info_26", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 快递配送 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText532() {
            return ResourceManager.GetString("info_27", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 在线交易 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText542() {
            return ResourceManager.GetString("info_28", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 申请退款 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText55() {
            return ResourceManager.GetString("info_29", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 取消订单 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText56() {
            return ResourceManager.GetString("info_30", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 确定收货 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText572() {
            return ResourceManager.GetString("info_31", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 退款失败 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText582() {
            return ResourceManager.GetString("info_32", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 退款成功 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText59() {
            return ResourceManager.GetString("info_33", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 取货 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText60() {
            return ResourceManager.GetString("info_34", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 退款 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText61() {
            return ResourceManager.GetString("info_35", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 取消团购成功 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText62() {
            return ResourceManager.GetString("info_36", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 没找到该物流信息 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText632() {
            return ResourceManager.GetString("info_37", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 确认 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText64() {
            return ResourceManager.GetString("info_38", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 系统中没有订单信息 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText652() {
            return ResourceManager.GetString("info_39", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 拼单 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText66() {
            return ResourceManager.GetString("info_40", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 用户取消订单失败 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText672() {
            return ResourceManager.GetString("info_41", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 支付成功 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText68() {
            return ResourceManager.GetString("info_42", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 处于： {1}，发货单号：{0}，正在陆续收录物流动态！ 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText692() {
            return ResourceManager.GetString("info_43", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 配送单号：{0} 已由：{1}签收 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Info44Text() {
            return ResourceManager.GetString("info_44", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 请录入物流订单编号！ 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText712() {
            return ResourceManager.GetString("info_45", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 就绪 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText72() {
            return ResourceManager.GetString("info_46", resourceCulture);
        }
        
        /// <summary>
        ///   查找类似 关闭 的本地化字符串。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedText73() {
            return ResourceManager.GetString("info_47", resourceCulture);
        }
    }
}
