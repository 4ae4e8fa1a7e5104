using System.Text;
using Newtonsoft.Json;
using Privonex.shenmaapi.Model;
using Pro.Custom.HttpRequest.Enum;

namespace Privonex.shenmaapi.Api
{
    /// <summary>
    /// 报告服务: create a report task, poll its state, and build the download request of its
    /// file.
    /// </summary>
    public class ReportingService : ParentService
    {
        public ReportingService(ApiHeader aHeader) : base(aHeader, ServiceType.report)
        {
        }

        /// <summary>
        /// 创建报告任务; the body carries the task id.
        /// </summary>
        public ApiResult<GetReportResponseType> getReport(ReportRequestType aRequestType)
        {
            ServiceType = ServiceType.report;
            MethodType = MethodType.getReport;
            ApiReqModel<ReportRequestType> data = new ApiReqModel<ReportRequestType>(Header)
            {
                body = aRequestType
            };
            return new ApiRequest<GetReportResponseType>(this).Response(data, RequestMethod.POST);
        }

        /// <summary>
        /// 查询任务状态
        /// </summary>
        public ApiResult<getTaskStateResponse> getTaskState(long aTaskId)
        {
            ServiceType = ServiceType.task;
            MethodType = MethodType.getTaskState;
            ApiReqModel<getTaskStateRequest> data = new ApiReqModel<getTaskStateRequest>(Header);
            data.body.taskId = aTaskId;
            return new ApiRequest<getTaskStateResponse>(this).Response(data, RequestMethod.POST);
        }

        /// <summary>
        /// The download address (through url) and the JSON body to POST there for file aFileId.
        /// </summary>
        public byte[] getDownloadHeaderInfo(long aFileId, ref string url)
        {
            ApiReqModel<downloadRequest> data = new ApiReqModel<downloadRequest>(Header);
            data.body.fileId = aFileId;
            url = ApiConfig.FileDownloadUrl;
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data));
        }
    }
}
