namespace WHrWCpX0vk35vKKUPF {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class Resources {
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 称重机构生产 {
            get {
                return ResourceManager.GetString("称重机构生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 开发 {
            get {
                return ResourceManager.GetString("开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 上料机构生产 {
            get {
                return ResourceManager.GetString("上料机构生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 产线测试 {
            get {
                return ResourceManager.GetString("产线测试", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 传送工站左上料生产 {
            get {
                return ResourceManager.GetString("传送工站左上料生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 传送工站右上料生产 {
            get {
                return ResourceManager.GetString("传送工站右上料生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 传送工站左上料开发 {
            get {
                return ResourceManager.GetString("传送工站左上料开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 传送工站右上料开发 {
            get {
                return ResourceManager.GetString("传送工站右上料开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1_左工站PLC配置 {
            get {
                return ResourceManager.GetString("F1 左工站PLC配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1_称重机构生产 {
            get {
                return ResourceManager.GetString("F1 称重机构生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1_称重机构生产_主 {
            get {
                return ResourceManager.GetString("F1 称重机构生产_主", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1PLC配置 {
            get {
                return ResourceManager.GetString("F1PLC配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1_上料机构开发 {
            get {
                return ResourceManager.GetString("F1 上料机构开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1_上料机构生产 {
            get {
                return ResourceManager.GetString("F1 上料机构生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1_测试流程 {
            get {
                return ResourceManager.GetString("F1 测试流程", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1_产线测试 {
            get {
                return ResourceManager.GetString("F1 产线测试", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1_传送工站左上料开发 {
            get {
                return ResourceManager.GetString("F1 传送工站左上料开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1_传送工站左上料生产 {
            get {
                return ResourceManager.GetString("F1 传送工站左上料生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1机构生产 {
            get {
                return ResourceManager.GetString("F1机构生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1视图_上料机构开发 {
            get {
                return ResourceManager.GetString("F1视图_上料机构开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F1视图_上料机构生产 {
            get {
                return ResourceManager.GetString("F1视图_上料机构生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2_左工站PLC配置 {
            get {
                return ResourceManager.GetString("F2 左工站PLC配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2_传送工站右上料生产 {
            get {
                return ResourceManager.GetString("F2 传送工站右上料生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2PLC配置 {
            get {
                return ResourceManager.GetString("F2PLC配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2_称重机构生产 {
            get {
                return ResourceManager.GetString("F2 称重机构生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2_称重机构生产_主 {
            get {
                return ResourceManager.GetString("F2 称重机构生产_主", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2_上料机构生产 {
            get {
                return ResourceManager.GetString("F2 上料机构生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2_测试流程 {
            get {
                return ResourceManager.GetString("F2 测试流程", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2_产线测试 {
            get {
                return ResourceManager.GetString("F2 产线测试", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2_传送工站右上料开发 {
            get {
                return ResourceManager.GetString("F2 传送工站右上料开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2机构生产 {
            get {
                return ResourceManager.GetString("F2机构生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2_上料机构开发 {
            get {
                return ResourceManager.GetString("F2 上料机构开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2流程配置 {
            get {
                return ResourceManager.GetString("F2流程配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2通讯配置 {
            get {
                return ResourceManager.GetString("F2通讯配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string F2机构双工位 {
            get {
                return ResourceManager.GetString("F2机构双工位", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 上料机构左生产 {
            get {
                return ResourceManager.GetString("上料机构左生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 上料机构右生产 {
            get {
                return ResourceManager.GetString("上料机构右生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 上料机构右开发 {
            get {
                return ResourceManager.GetString("上料机构右开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 上料机构左开发 {
            get {
                return ResourceManager.GetString("上料机构左开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 上料机构开发 {
            get {
                return ResourceManager.GetString("上料机构开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string PLC配置左 {
            get {
                return ResourceManager.GetString("PLC配置左", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string PLC配置右 {
            get {
                return ResourceManager.GetString("PLC配置右", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 左工站PLC配置 {
            get {
                return ResourceManager.GetString("左工站PLC配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 称重机构双工位生产 {
            get {
                return ResourceManager.GetString("称重机构双工位生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 自测试机构生产 {
            get {
                return ResourceManager.GetString("自测试机构生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 自测试机构生产EcpModel {
            get {
                return ResourceManager.GetString("自测试机构生产EcpModel", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 自测试机构生产Plc1 {
            get {
                return ResourceManager.GetString("自测试机构生产Plc1", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 自测试机构生产Plc2 {
            get {
                return ResourceManager.GetString("自测试机构生产Plc2", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 自测试机构生产Plc3 {
            get {
                return ResourceManager.GetString("自测试机构生产Plc3", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 自测试机构生产Plc4 {
            get {
                return ResourceManager.GetString("自测试机构生产Plc4", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 放板机构生产 {
            get {
                return ResourceManager.GetString("放板机构生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string 文档_AKG调试_VELROVEL_任务记录表 {
            get {
                return ResourceManager.GetString("文档.AKG调试.VELROVEL_任务记录表", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_左工站PLC配置 {
            get {
                return ResourceManager.GetString("AKG调试 左工站PLC配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_称重机构开发 {
            get {
                return ResourceManager.GetString("AKG调试_称重机构开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_称重机构开发_主 {
            get {
                return ResourceManager.GetString("AKG调试_称重机构开发_主", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_流程配置 {
            get {
                return ResourceManager.GetString("AKG调试 流程配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_测试流程 {
            get {
                return ResourceManager.GetString("AKG调试 测试流程", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_视图_下料 {
            get {
                return ResourceManager.GetString("AKG调试_视图_下料", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_视图_中工站TOP {
            get {
                return ResourceManager.GetString("AKG调试_视图_中工站TOP", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_右工站PLC配置 {
            get {
                return ResourceManager.GetString("AKG调试_右工站PLC配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_右工站插管生产 {
            get {
                return ResourceManager.GetString("AKG调试_右工站插管生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_右工站Top {
            get {
                return ResourceManager.GetString("AKG调试_右工站Top", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_主窗口 {
            get {
                return ResourceManager.GetString("AKG调试_主窗口", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_首页 {
            get {
                return ResourceManager.GetString("AKG调试_首页", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_左工站底部 {
            get {
                return ResourceManager.GetString("AKG调试_左工站底部", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_左工站底部_PLC1配置 {
            get {
                return ResourceManager.GetString("AKG调试_左工站底部_PLC1配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_左工站底部_PLC2配置 {
            get {
                return ResourceManager.GetString("AKG调试_左工站底部_PLC2配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_左工站底部_PLC3配置 {
            get {
                return ResourceManager.GetString("AKG调试_左工站底部_PLC3配置", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_左工作站上料生产 {
            get {
                return ResourceManager.GetString("AKG调试 左工作站上料生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_左工站Top {
            get {
                return ResourceManager.GetString("AKG调试_左工站Top", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_左工站插管生产 {
            get {
                return ResourceManager.GetString("AKG调试_左工站插管生产", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_左工站插管开发 {
            get {
                return ResourceManager.GetString("AKG调试_左工站插管开发", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string AKG调试_右工站插管开发 {
            get {
                return ResourceManager.GetString("AKG调试_右工站插管开发", resourceCulture);
            }
        }
    }
}
