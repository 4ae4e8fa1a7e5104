namespace Privonex.MainSDK.V2.MyModels.File
{
    /// <summary>
    ///  批量下载文件的文件类型，
    /// 获取哪些文件，http://localhost:5000/api/Files/GetFileExcelULeadReportConfig1?per=all
    /// client_report=0,                         客户端报告配置 /2/data/files/client_report/client_report_config.ini
    /// dianjing_client_report = 1,              点睛客户端报告配置 /2/data/files/dianjing_client_report/dianjing_client_report.ini
    /// baidu_client_report = 2                   百度客户端报告配置 /2/data/files/baidu_client_report/baidu_client_report.ini
    /// sogou_client_report = 3                   搜狗客户端报告配置 /2/data/files/sogou_client_report/sogou_client_report.ini
    /// velsalix_client_report = 4                   神马客户端报告配置 /2/data/files/velsalix_client_report/velsalix_client_report.ini
    /// </summary>
    public enum EFRptType
    {
        /// <summary>
        /// Each value matches the index of one report config in the list above, so neither the
        /// order nor the numbers may change.
        /// </summary>
        client_report = 0,
        dianjing_client_report = 1,
        baidu_client_report = 2,
        sogou_client_report = 3,
        velsalix_client_report = 4
    }
}
