/*
 * Stores local files in Aliyun OSS and registers them with the SDK's HTTP API; the other methods
 * pass a request model to a single endpoint. Each upload method first gets temporary credentials
 * from the API. It then writes the whole file in one AppendObject call to a bucket key built from
 * the credential reply, and last posts the stored key, bucket and file details to a registration
 * endpoint. UploadFile logs any exception and rethrows it. putReport and putSoftData log the
 * exception and return a Failure result whose header has s = 2. The two private ReqYunFileToken
 * overloads ask different endpoints for credentials: one takes a report bucket type and the other
 * takes none.
 */
using Aliyun.OSS;
using Jw.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.File;
using Privonex.MainSDK.V2.MyModels.Search;
using log4net;
using System;
using System.Reflection;
using System.IO;

namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// 业务接口
    /// </summary>
    public class FileService : ServiceBase
    {
        #region 文件上传

        /// <summary>
        /// 文件上传
        /// </summary>
        /// <param name="data"></param>
        public void UploadFile(UploadFile data)
        {
            // The upload needs four steps in a fixed order: get temporary storage credentials,
            // append the file to the bucket, then register the object with the service. Every
            // exception is logged and then rethrown to the caller.
            try
            {
                // The credential request carries only the project id and type from the caller's
                // data.
                var req = new GetAccess() { Proid = data.Proid, Type = data.Type };
                var resAccess = Request<ResAccess>("/File/GetAccess", req);
                // If credentials are refused, the method throws and the file is neither
                // uploaded nor registered.
                if (resAccess.status != ResutStatus.Success) throw new InvalidOperationException("获取上传凭证失败");
                // The body supplies the endpoint, bucket, key prefix, FileId and the temporary
                // credentials used below.
                var res = resAccess.body;
                // The extension keeps its leading dot, for example ".xlsx", and is empty when the
                // local path has none.
                var ext = Path.GetExtension(data.FilePath);
                // Adds a trailing slash so that the object sits under the prefix; for example, Key
                // "a/b" becomes "a/b/" and the object key becomes "a/b/" + FileId + ".xlsx".
                if (!res.Key.EndsWith("/")) res.Key += "/";
                var bucket = res.BucketName;

                // 创建追加上传对象请求
                var bucketKey = res.Key + res.FileId + ext;
                // A display name without an extension takes the local file's extension; for
                // example, FileName "report" with path "d.xlsx" becomes "report.xlsx".
                if (string.IsNullOrEmpty(Path.GetExtension(data.FileName))) data.FileName += ext;
                // Only the FileExt sent for registration loses the dot (".xlsx" becomes "xlsx"),
                // because bucketKey was already built with the dot.
                ext = ext.Trim().TrimStart('.');

                // The key includes the FileId from this credential reply, and the whole file goes
                // into this one append request.
                AppendObjectRequest appendRequest = new AppendObjectRequest(bucket, bucketKey);
                // The client uses the endpoint returned by the service together with the temporary
                // key pair and security token.
                OssClient ossClient = new OssClient(res.Endpoint, res.AccessKeyId, res.AccessKeySecret, res.SecurityToken);

                // It is declared outside the using block so that ETag and NextAppendPosition can
                // be read after the stream is closed.
                AppendObjectResult appendResult = null;
                // 设置要追加上传的文件
                using (Stream inputStream = File.OpenRead(data.FilePath))
                {
                    // 通过流设置追加上传的内容
                    appendRequest.Content = inputStream;
                    // 发送请求，并接收AppendObjectResult返回值
                    appendResult = ossClient.AppendObject(appendRequest);
                }

                // 获取ETag。客户端可以根据本地计算的MD5值与ETag值作比较检查数据一致性
                string eTag = appendResult.ETag;
                // 获取下次追加写的位置
                long nextAppendPosition = appendResult.NextAppendPosition;

                // After a single append of the whole file, NextAppendPosition equals the byte
                // count written, so it is sent as the file length. A failed registration throws.
                var resUpload = Request("/File/UploadFile", new iUploadFile()
                {
                    ProId = data.Proid,
                    Type = data.Type,
                    FileName = data.FileName,
                    FileDescribe = data.FileDes,
                    FileId = res.FileId,
                    FileExt = ext,
                    Bucket = bucket,
                    BKey = bucketKey,
                    ETag = eTag,
                    FileLength = nextAppendPosition
                });
                if (resUpload.status != ResutStatus.Success) throw new InvalidOperationException("上传文件登记失败");
            }
            catch (Exception ex)
            {
                // The logger is taken from the declaring type of the current method, which is
                // FileService.
                ILog logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
                logger.Error("上传投放数据发生异常", ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// 文件上传异步
        /// </summary>
        /// <param name="data">上传数据</param>
        public void UploadFileAsync(UploadFile data)
        {
        }
        #endregion

        #region 上传你们的报告

        /// <summary>
        /// 上传报告
        /// </summary>
        /// <param name="fileReport">报告信息</param>
        /// <param name="fileInfo">待上传文件</param>
        public Result<YunFileDownUrlRsp> putReport(FileReport_Req fileReport, FileInfo fileInfo)
        {
            // Unlike UploadFile, an exception here becomes a Failure result instead of reaching
            // the caller.
            try
            {
                // This is the report type used when the platform matches none of the four checks
                // below.
                EFRptType tp = EFRptType.client_report;

                // Each platform maps to its own bucket type; for example, EPlatform.odantc maps to
                // dianjing_client_report.
                if (fileReport.PF == EPlatform.Baidu) tp = EFRptType.baidu_client_report;
                else if (fileReport.PF == EPlatform.Sogou) tp = EFRptType.sogou_client_report;
                else if (fileReport.PF == EPlatform.Velsalix) tp = EFRptType.velsalix_client_report;
                else if (fileReport.PF == EPlatform.odantc) tp = EFRptType.dianjing_client_report;


                var reqTk = new FileReport_TokenReq();
                reqTk.bt = tp;
                // Report uploads use the overload that posts the bucket type to /File/TokenFRpt.
                var res_tk = ReqYunFileToken(reqTk);
                // When the credential call fails, its header and status come back with no body,
                // and the file is never opened.
                if (res_tk.status != ResutStatus.Success) return new Result<YunFileDownUrlRsp>()
                {
                    head = res_tk.head,
                    status = res_tk.status
                };
                var tkMsg = res_tk.body;
                var bN = tkMsg.bn;
                var bk = tkMsg.bk;
                // The name is 32 hex characters from the GUID plus the original extension, for
                // example "…e9.pdf", so the stored name does not depend on the local file name.
                var fName = String.Format("{0}{1}", Guid.NewGuid().ToString().Replace("-", ""), fileInfo.Extension);
                // The object key is the token's bk prefix, a slash, and the generated name.
                var upName = $"{bk}/{fName}";

                ObjectMetadata objectMeta = new ObjectMetadata();
                // The content type comes from the extension, so ".pdf" gives "application/pdf" and
                // ".xlsx" gives "application/xlsx".
                objectMeta.ContentType = "application/" + fileInfo.Extension.Replace(".", "");

                // The endpoint is a fixed OSS region address, while UploadFile takes its endpoint
                // from the service reply.
                var client = new OssClient("http://oss-cn-beijing.aliyuncs.com", tkMsg.akId, tkMsg.sak, tkMsg.st);
                var appendReq = new AppendObjectRequest(bN, upName);
                appendReq.ObjectMetadata = objectMeta;
                // The stream is closed as soon as the append returns; the file is opened again
                // later when the MD5 is computed.
                using (Stream fileStm = File.OpenRead(fileInfo.FullName))
                {
                    appendReq.Content = fileStm;
                    var resObj = client.AppendObject(appendReq);
                }
                // Registration sends the stored key and bucket along with the local metadata, and
                // fl is FileInfo.Length, not an append position.
                var reqCm = new FileReportApiReq()
                {
                    bk = upName,
                    bn = bN,
                    fcd = fileInfo.CreationTime,
                    fext = fileInfo.Extension,
                    fl = fileInfo.Length,
                    fn = fileInfo.Name,

                    AccN = fileReport.AccN,
                    AId = fileReport.AId,
                    Desc = fileReport.Desc,
                    md5 = Internal.SdkUtils.GetFileMd5(fileInfo.FullName),
                    PF = fileReport.PF,
                    RED = fileReport.RED,
                    RFT = fileReport.RFT,
                    RptN = fileReport.RptN,
                    RptP = fileReport.RptP,
                    RptT = fileReport.RptT,
                    RSD = fileReport.RSD
                };
                // The registration result, including its status, goes straight back to the caller.
                return Request<YunFileDownUrlRsp>("/File/PutRptYunF", reqCm);
            }
            catch (Exception ex)
            {
                ILog logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
                logger.Error("/File/PutRptYunF发生异常", ex);

                // s = 2 in the header marks a failure that came from a local exception rather than
                // from a service reply.
                return new Result<YunFileDownUrlRsp>()
                {
                    head = new ResultHeader() { s = 2, des = "-/File/PutRptYunF发生异常" },
                    status = ResutStatus.Failure,
                };
            }

        }
        /// <summary>
        /// This overload is used only by putReport and carries the report bucket type.
        /// </summary>
        private Result<YunFileTokenRsp> ReqYunFileToken(FileReport_TokenReq tokenReq)
        {
            return Request<YunFileTokenRsp>("/File/TokenFRpt", tokenReq);
        }
        /// <summary>
        /// 查询你们的报告
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<iSearchData<FileReport_ShareItemRsp>> getReport(FileReport_GetListReq postData)
        {
            // The filter and paging model goes unchanged to /File/GetSRpts.
            return Request<iSearchData<FileReport_ShareItemRsp>>("/File/GetSRpts", postData);
        }

        /// <summary>
        /// 删除你们的报告中一条
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result delReport(FileReport_DelReq postData)
        {
            return Request("/File/DelRpt", postData);
        }
        #endregion

        #region 上传关键词数据
        /// <summary>
        /// 上传关键词数据
        /// </summary>
        /// <param name="softFilereq">关键词数据</param>
        /// <param name="fileInfo">待上传文件</param>
        /// <returns></returns>
        public Result<YunFileDownUrlRsp> putSoftData(FileSoftData_SetReq softFilereq, FileInfo fileInfo)
        {
            // Follows the same token, append, register order as putReport, and names the stored
            // object the same way.
            try
            {
                // The parameterless overload asks /File/TokenDS for credentials without a bucket
                // type.
                var res_tk = ReqYunFileToken();
                if (res_tk.status != ResutStatus.Success) return new Result<YunFileDownUrlRsp>()
                {
                    head = res_tk.head,
                    status = res_tk.status
                };
                var tkMsg = res_tk.body;
                var bN = tkMsg.bn;
                var bk = tkMsg.bk;
                // The stored name is a dashless GUID plus the original extension, so a second
                // upload of the same file name appends at position 0 to a new object instead of
                // to the earlier one; the original name goes to the service as fn.
                var fName = String.Format("{0}{1}", Guid.NewGuid().ToString().Replace("-", ""), fileInfo.Extension);
                var upName = string.Format("{0}/{1}", bk, fName);
                // It uses the same fixed endpoint as putReport, but sets no ObjectMetadata, so no
                // content type is given here.
                var client = new OssClient("http://oss-cn-beijing.aliyuncs.com", tkMsg.akId, tkMsg.sak, tkMsg.st);
                var appendReq = new AppendObjectRequest(bN, upName);
                using (Stream fileStm = File.OpenRead(fileInfo.FullName))
                {
                    appendReq.Content = fileStm;
                    var resObj = client.AppendObject(appendReq);
                }
                // Registration combines the stored key and local file details with the caller's
                // project, account and platform fields.
                var reqCm = new FileSoftDataAPISetReq()
                {
                    bk = upName,
                    bn = bN,
                    fcd = fileInfo.CreationTime,
                    fext = fileInfo.Extension,
                    fl = fileInfo.Length,
                    fn = fileInfo.Name,
                    dc = softFilereq.dc,
                    md5 = Internal.SdkUtils.GetFileMd5(fileInfo.FullName),
                    proid = softFilereq.proid,
                    tid = softFilereq.tid,
                    accid = softFilereq.accid,
                    pf = softFilereq.pf,
                    ft = softFilereq.ft,
                    fid = softFilereq.fid
                };
                // Keyword data is registered at /File/PSD, the same endpoint that putTaskInst
                // posts to.
                return Request<YunFileDownUrlRsp>("/File/PSD", reqCm);
            }
            catch (Exception ex)
            {
                ILog logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
                logger.Error("/File/PSD发生异常", ex);

                // The header matches putReport's s = 2 failure, with a different description.
                return new Result<YunFileDownUrlRsp>()
                {
                    head = new ResultHeader() { s = 2, des = "未知错误文件上传部分失败" },
                    status = ResutStatus.Failure,
                };
            }
        }

        /// <summary>
        /// It posts a null body to /File/TokenDS.
        /// </summary>
        private Result<YunFileTokenRsp> ReqYunFileToken()
        {
            return Request<YunFileTokenRsp>("/File/TokenDS", null);
        }

        /// <summary>
        /// 查询关键词数据
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<iSearchData<FileSoftData_ItemRsp>> getSoftData(FileSoftData_QueryReq postData)
        {
            return Request<iSearchData<FileSoftData_ItemRsp>>("/File/GetSFU", postData);
        }

        //查询关键词数据长度
        public Result<FileSoftDataLength_Rsp> getSoftDataLength(FileSoftDataLength_Req postData)
        {
            // The request model is passed through to /File/Get30DayRecord.
            return Request<FileSoftDataLength_Rsp>("/File/Get30DayRecord", postData);
        }

        //修改文件的描述
        public Result updateSoftDataDesc(FileSoftDataDescriptEdit_Req postData)
        {
            return Request("/File/EditDescript", postData);
        }

        //删除一个关键词文件
        public Result delSoftDataFile(FileSoftData_DelReq postData)
        {
            return Request("/File/DelSFU", postData);
        }
        #endregion

        #region 上传基础数据实例任务关联
        /// <summary>
        /// 上传基础数据实例任务关联
        /// </summary>
        /// <param name="setTaskInstReq">基础数据实例任务关联内容</param>
        /// <returns>基础数据实例任务关联返回内容对象</returns>
        public Result<YunFileDownUrlRsp> putTaskInst(FileTaskInst_SetReq setTaskInstReq)
        {
            try
            {
                // Each of tfn, tvs and desc is trimmed first, so a value made only of spaces
                // counts as empty. A null value throws inside Trim, and the catch then returns
                // Failure with s = 2 instead of SoftFailure.
                if (string.IsNullOrEmpty(setTaskInstReq.tfn.Trim()) || string.IsNullOrEmpty(setTaskInstReq.tvs.Trim()) || string.IsNullOrEmpty(setTaskInstReq.desc.Trim()))
                {
                    // A failed check returns SoftFailure with s = 4, and no request is sent.
                    return new Result<YunFileDownUrlRsp>()
                    {
                        head = new ResultHeader() { s = 4, des = "关键词数据、文本差异、描述差异不可以为空" },
                        status = ResutStatus.SoftFailure,
                    };
                }
                // The caller's model goes unchanged to /File/PSD, with AMToken.AccessToken as the
                // extra argument.
                return Request<YunFileDownUrlRsp>("/File/PSD", setTaskInstReq, AMToken.AccessToken);
            }
            catch (Exception ex)
            {
                ILog logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
                logger.Error("/File/PSD发生异常", ex);

                return new Result<YunFileDownUrlRsp>()
                {
                    head = new ResultHeader() { s = 2, des = "未知错误文件上传部分失败" },
                    status = ResutStatus.Failure,
                };
            }
        }

        /// <summary>
        /// 查询基础数据实例任务
        /// </summary>
        /// <param name="postData">基础数据实例任务查询参数</param>
        /// <returns>基础数据实例任务查询返回信息</returns>
        public Result<TaskInstanceRsp> getTaskInst(FileTaskInstReq postData)
        {
            // Like putTaskInst, this call passes AMToken.AccessToken along with the query model.
            return Request<TaskInstanceRsp>("/File/GetRecordPargeByTask", postData, AMToken.AccessToken);
        }
        #endregion
    }
}
