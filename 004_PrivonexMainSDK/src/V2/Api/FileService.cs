/*
 * Uploads local files to Aliyun OSS and records them through the file controller, and also lists
 * or deletes those records. Each upload method runs the same steps in order. It requests an upload
 * token and, if that fails, returns the token call's head and status. Otherwise it puts the file
 * into the bucket named in the token, using the token's credentials, then submits the file's
 * properties with the caller's fields and returns that second call's result. Report calls send the
 * logon access token, while soft-data and task-instance calls send the access token. Exceptions
 * are logged and returned as a Failure result instead of being thrown.
 */
using Aliyun.OSS;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.File;
using Privonex.MainSDK.V2.MyModels.Search;
using System;
using System.IO;
using Jw.Common;

namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// 文件相关接口
    /// </summary>
    public class FileService : ServiceBase
    {

        /// <summary>
        /// 初始化类型
        /// </summary>
        public FileService()
            : base(EController.file)
        { }


        #region 客户端分享
        /// <summary>
        /// 提交客户端分享文件
        /// </summary>
        /// <param name="fileReport"></param>
        /// <param name="fileInfo"></param>
        /// <returns></returns>
        public Result<YunFileDownUrlRsp> putReport(FileReport_Req fileReport, FileInfo fileInfo)
        {
            try
            {
                // The report type starts as the generic client report, and the chain below
                // replaces it for four platforms. For example, PF = Sogou gives
                // sogou_client_report, and any platform not listed keeps client_report.
                EFRptType reportType = EFRptType.client_report;
                if (fileReport.PF == EPlatform.Baidu)
                {
                    reportType = EFRptType.baidu_client_report;
                }
                else if (fileReport.PF == EPlatform.Sogou)
                {
                    reportType = EFRptType.sogou_client_report;
                }
                else if (fileReport.PF == EPlatform.Velsalix)
                {
                    reportType = EFRptType.velsalix_client_report;
                }
                else if (fileReport.PF == EPlatform.QH360)
                {
                    // QH360 maps to the dianjing report type rather than to a type named after the
                    // platform.
                    reportType = EFRptType.dianjing_client_report;
                }
                // The chosen report type is the only field in the token request, so each
                // platform's reports get a token for their own type.
                var report_token = putReportToken(new FileReport_TokenReq()
                {
                    bt = reportType
                });
                // A failed token call is returned with its own head and status, and neither the
                // upload nor the record request is made.
                if (report_token.status != ResutStatus.Success) return new Result<YunFileDownUrlRsp>
                {
                    head = report_token.head,
                    status = report_token.status
                };
                var tokenObj = report_token.body;
                var bucketName = tokenObj.bn;
                // bn is used as the bucket name and bk as the prefix placed before the object
                // name.
                var domain = tokenObj.bk;
                //开始上传
                var yunFileName = Guid.NewGuid().ToString().Replace("-", "") + fileInfo.Extension;
                // The object name is a GUID with its dashes removed plus the file's extension, so
                // repeated reports of one file never share a key. With bk "r" and extension
                // ".png", the key becomes "r/" followed by 32 hex digits and ".png".
                var yunUrl = string.Format("{0}/{1}", domain, yunFileName);
                // The content type is "image/" followed by the extension without its dot, so
                // ".jpg" gives "image/jpg".
                var metadata = new ObjectMetadata()
                {
                    ContentType = "image/" + fileInfo.Extension.Replace(".", "")
                };
                // The client takes the key id, secret and security token from the token body, so
                // it can only be built once the token call above has succeeded.
                var ossClient = new OssClient("<oss-endpoint>", tokenObj.akId, tokenObj.sak, tokenObj.st);
                // The file is read from its full local path. An exception here skips the record
                // request and goes to the catch below.
                ossClient.PutObject(bucketName, yunUrl, fileInfo.FullName, metadata);

                // The record carries the same key and bucket used for the upload, so the stored
                // entry points at the uploaded object.
                var fileSetReq = new FileReportApiReq()
                {
                    bk = yunUrl,
                    bn = bucketName,
                    fcd = fileInfo.CreationTime,
                    fext = fileInfo.Extension,
                    fl = fileInfo.Length,
                    fn = fileInfo.Name,
                    AccN = fileReport.AccN,
                    AId = fileReport.AId,
                    Desc = fileReport.Desc,
                    md5 = Security.MD5Encrypt32(fileInfo.FullName),
                    PF = fileReport.PF,
                    RED = fileReport.RED,
                    RFT = fileReport.RFT,
                    RptN = fileReport.RptN,
                    RptP = fileReport.RptP,
                    RptT = fileReport.RptT,
                    RSD = fileReport.RSD
                };
                // The caller receives the record call's result, not anything returned by the
                // upload.
                return putReportmysqlapi(fileSetReq);
            }
            catch (Exception e)
            {
                // Any exception from the token, upload or record steps ends here, including errors
                // reading the local file.
                Log.Error("[putReport error]", e);
                // Whatever the exception was, the result is a Failure with s = 2 and a message
                // asking the user to check the network.
                return new Result<YunFileDownUrlRsp>()
                {
                    head = new ResultHeader { s = 2, des = "超时，请检查网络" },
                    status = ResutStatus.Failure
                };
            }
        }
        /// <summary>
        /// 获取文件上传token
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        Result<YunFileTokenRsp> putReportToken(FileReport_TokenReq a)
        {
            // This token request uses the logon access token, unlike the soft-data and
            // task-instance token requests.
            return Request<YunFileTokenRsp>(EAction.getReportToken, a, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 提交分享信息到数据库
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        Result<YunFileDownUrlRsp> putReportmysqlapi(FileReportApiReq a)
        {
            // Saves the report record under setReport; its result becomes the result of putReport.
            return Request<YunFileDownUrlRsp>(EAction.setReport, a, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取共享文件数据
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<iSearchData<FileReport_ShareItemRsp>> getReport(FileReport_GetListReq postData)
        {
            // Returns the shared report entries for the query, wrapped in iSearchData.
            return Request<iSearchData<FileReport_ShareItemRsp>>(EAction.getReport, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 删除共享文件数据
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result delReport(FileReport_DelReq postData)
        {
            // Uses the non-generic Request, so the result has no typed body.
            return Request(EAction.delReport, postData, AMToken.LogonAccessToken);
        }
        #endregion


        #region 软件数据
        /// <summary>
        /// 云盾软件数据上传
        /// </summary>
        /// <param name="softDataFile"></param>
        /// <param name="fileInfo"></param>
        /// <returns></returns>
        public Result<YunFileDownUrlRsp> putSoftData(FileSoftData_SetReq softDataFile, FileInfo fileInfo)
        {
            try
            {
                // Passes file type 0. ApatheSoftData follows the same path but passes 1.
                return this.putSoftData(softDataFile, 0, fileInfo: fileInfo);
            }
            catch (Exception e)
            {
                Log.Error("[putSoftData error]", e);
                return new Result<YunFileDownUrlRsp>()
                {
                    head = new ResultHeader { s = 2, des = "超时，请检查网络" },
                    status = ResutStatus.Failure
                };
            }
        }
        /// <summary>
        /// 阿帕忒软件数据上传
        /// </summary>
        /// <param name="softDataFile"></param>
        /// <param name="fileInfo"></param>
        /// <returns></returns>
        internal Result<YunFileDownUrlRsp> ApatheSoftData(FileSoftData_SetReq softDataFile, FileInfo fileInfo)
        {
            try
            {
                // Passes file type 1. Because this method is internal, only code in the same
                // assembly can record this type.
                return this.putSoftData(softDataFile, 1, fileInfo: fileInfo);
            }
            catch (Exception e)
            {
                Log.Error("[ApatheSoftData error]", e);
                return new Result<YunFileDownUrlRsp>()
                {
                    head = new ResultHeader { s = 2, des = "超时，请检查网络" },
                    status = ResutStatus.Failure
                };
            }
        }
        /// <summary>
        /// Shared body for both soft-data entry points. typeFile is used only to fill the ft field
        /// of the record.
        /// </summary>
        Result<YunFileDownUrlRsp> putSoftData(FileSoftData_SetReq softDataFile, int typeFile, FileInfo fileInfo)
        {
            try
            {
                // This token request sends no request body and uses the access token.
                var token = getSoftDataToken();
                // On token failure, its head and status are returned and no upload takes place.
                if (token.status != ResutStatus.Success) return new Result<YunFileDownUrlRsp>
                {
                    head = token.head,
                    status = token.status
                };
                var tokenObj = token.body;
                var bucketName = tokenObj.bn;
                var domain = tokenObj.bk;
                //开始上传
                var yunFileName = fileInfo.Name;
                // Unlike reports, the object name is the file's own name, so two files with the
                // same name under the same bk map to the same key. For example, "log.txt" under bk
                // "s" gives "s/log.txt".
                var yunUrl = string.Format("{0}/{1}", domain, yunFileName);
                // The content type is built from the extension in the same way as for reports.
                var metadata = new ObjectMetadata()
                {
                    ContentType = "image/" + fileInfo.Extension.Replace(".", "")
                };
                // The client is built from the credentials in the soft-data token.
                var ossClient = new OssClient("<oss-endpoint>", tokenObj.akId, tokenObj.sak, tokenObj.st);
                ossClient.PutObject(bucketName, yunUrl, fileInfo.FullName, metadata);

                // dc, proid and tid come from the caller, the file fields come from fileInfo, and
                // ft records which entry point was used.
                var fileSetReq = new FileSoftDataAPISetReq()
                {
                    bk = yunUrl,
                    bn = bucketName,
                    fcd = fileInfo.CreationTime,
                    fext = fileInfo.Extension,
                    fl = fileInfo.Length,
                    fn = fileInfo.Name,
                    dc = softDataFile.dc,
                    md5 = Security.MD5Encrypt32(fileInfo.FullName),
                    proid = softDataFile.proid,
                    tid = softDataFile.tid,
                    ft = typeFile
                };
                // The record result, including the upload's key, is what both public entry points
                // return.
                return putSoftDatamysqlapi(fileSetReq);
            }
            catch (Exception e)
            {
                // This log entry uses the same tag whether the call came from putSoftData or
                // ApatheSoftData.
                Log.Error("[putSoftData error]", e);
                // Returns the same s = 2 Failure as the public wrappers.
                return new Result<YunFileDownUrlRsp>()
                {
                    head = new ResultHeader { s = 2, des = "超时，请检查网络" },
                    status = ResutStatus.Failure
                };
            }
        }
        /// <summary>
        /// 获取软件数据上传token
        /// </summary>
        /// <returns></returns>
        Result<YunFileTokenRsp> getSoftDataToken()
        {
            // This token request sends no request body, and its action differs from the report and
            // task-instance token actions.
            return Request<YunFileTokenRsp>(EAction.getSoftDataToken, AMToken.AccessToken);
        }
        /// <summary>
        /// 提交软件数据信息到数据库
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        Result<YunFileDownUrlRsp> putSoftDatamysqlapi(FileSoftDataAPISetReq a)
        {
            // Saves the soft-data record under setSoftData using the access token.
            return Request<YunFileDownUrlRsp>(EAction.setSoftData, a, AMToken.AccessToken);
        }

        /// <summary>
        /// 获取软件数据
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<iSearchData<FileSoftData_ItemRsp>> getSoftData(FileSoftData_QueryReq postData)
        {
            // Returns the matching soft-data entries wrapped in iSearchData.
            return Request<iSearchData<FileSoftData_ItemRsp>>(EAction.getSoftData, postData, AMToken.AccessToken);
        }
        #endregion


        #region 任务实例
        /// <summary>
        /// 提交任务实例信息
        /// </summary>
        /// <param name="setTaskInstReq"></param>
        /// <param name="fileInfo"></param>
        /// <returns></returns>
        public Result<YunFileDownUrlRsp> putTaskInst(FileTaskInst_SetReq setTaskInstReq, FileInfo fileInfo)
        {
            try
            {
                // tfn and tvs must both be non-blank. This check runs before any network call, so
                // a missing value costs neither a token nor an upload.
                if (string.IsNullOrWhiteSpace(setTaskInstReq.tfn) || string.IsNullOrWhiteSpace(setTaskInstReq.tvs))
                {
                    // The result is SoftFailure with s = 4, which keeps this input error apart
                    // from the s = 2 Failure used for exceptions. The message asks for the theme
                    // file name or the theme version.
                    return new Result<YunFileDownUrlRsp>
                    {
                        head = new ResultHeader { s = 4, des = "请填写主题文件名或主题版本" },
                        status = ResutStatus.SoftFailure
                    };
                }
                // The task-instance token request is made only after the input check above has
                // passed.
                var token = putTaskInstToken();
                if (token.status != ResutStatus.Success) return new Result<YunFileDownUrlRsp>
                {
                    head = token.head,
                    status = token.status
                };
                var tokenObj = token.body;
                var bucketName = tokenObj.bn;
                var domain = tokenObj.bk;
                //开始上传
                var yunFileName = fileInfo.Name;
                // As with soft data, the key is bk plus the file's own name, so files with the
                // same name share a key.
                var yunUrl = string.Format("{0}/{1}", domain, yunFileName);
                var metadata = new ObjectMetadata()
                {
                    ContentType = "image/" + fileInfo.Extension.Replace(".", "")
                };
                var ossClient = new OssClient("<oss-endpoint>", tokenObj.akId, tokenObj.sak, tokenObj.st);
                // The upload uses the bucket and credentials from the task-instance token.
                ossClient.PutObject(bucketName, yunUrl, fileInfo.FullName, metadata);

                // tfn and tvs, already checked as non-blank, are sent together with the caller's
                // cl, desc, el and ttp and the file's properties.
                var fileSetReq = new FileTaskInstAPISetReq()
                {
                    bk = yunUrl,
                    bn = bucketName,
                    fcd = fileInfo.CreationTime,
                    fext = fileInfo.Extension,
                    fl = fileInfo.Length,
                    fn = fileInfo.Name,
                    cl = setTaskInstReq.cl,
                    desc = setTaskInstReq.desc,
                    tfn = setTaskInstReq.tfn,
                    el = setTaskInstReq.el,
                    ttp = setTaskInstReq.ttp,
                    tvs = setTaskInstReq.tvs,
                    md5 = Security.MD5Encrypt32(fileInfo.FullName)
                };
                // Returns the record call's result.
                return putTaskInstmysqlapi(fileSetReq);
            }
            catch (Exception e)
            {
                Log.Error("[putTaskInst error]", e);
                // Any exception produces the same s = 2 Failure as the other upload methods.
                return new Result<YunFileDownUrlRsp>()
                {
                    head = new ResultHeader { s = 2, des = "超时，请检查网络" },
                    status = ResutStatus.Failure
                };
            }
        }
        /// <summary>
        /// 获取任务实例token
        /// </summary>
        /// <returns></returns>
        Result<YunFileTokenRsp> putTaskInstToken()
        {
            // This token request sends no request body and uses the access token.
            return Request<YunFileTokenRsp>(EAction.getTaskInstToken, AMToken.AccessToken);
        }
        /// <summary>
        /// 提交任务实例信息到数据库
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        Result<YunFileDownUrlRsp> putTaskInstmysqlapi(FileTaskInstAPISetReq a)
        {
            // Saves the task-instance record under setTaskInst.
            return Request<YunFileDownUrlRsp>(EAction.setTaskInst, a, AMToken.AccessToken);
        }

        /// <summary>
        /// 获取任务实例
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<TaskInstanceRsp> getTaskInst(FileTaskInstReq postData)
        {
            // Reads task-instance data for the request, returned as TaskInstanceRsp, using the
            // access token.
            return Request<TaskInstanceRsp>(EAction.getTaskInst, postData, AMToken.AccessToken);
        }
        #endregion
    }
}
