/*
 * Client for the soft controller. Every method except setSuggest sends one action through the base
 * Request and returns its typed Result unchanged. The methods differ in the token they attach.
 * Configuration, notice, center, QR-code and download-address calls send no token. App settings,
 * lists, logs and region calls send the logon access token. Feedback calls send the access token.
 * setSuggest is the only method that calls another service: it first uploads an optional image
 * through FileService and only then submits the feedback.
 */
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels;
using Privonex.MainSDK.V2.MyModels.File;
using Privonex.MainSDK.V2.MyModels.Soft;
using System.Collections.Generic;
using System.IO;

namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// 软件相关接口
    /// </summary>
    public class SoftService : ServiceBase
    {

        /// <summary>
        /// 初始化类型
        /// </summary>
        public SoftService()
            : base(EController.soft)
        { }


        /// <summary>
        /// 查询获取软件下载地址
        /// </summary>
        /// <returns></returns>
        public Result<ResPZVelsalixSoft> PZVelsalixSoft()
        {
            // Sends no request body and no token.
            return base.Request<ResPZVelsalixSoft>(EAction.pzshenmasoft, AMToken.None);
        }


        /// <summary>
        /// 软件点击设置打开关闭状态
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<ResSoftDianjing> AppSetDianjing(SoftAppSetDJ postData)
        {
            // Sends the dianjing on/off settings with the logon access token and returns the
            // resulting state.
            return Request<ResSoftDianjing>(EAction.appdj, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 软件点击设置打开关闭状态
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<ResSoftWolong> AppSetWolong(SoftAppSetWl postData)
        {
            // Uses the appsm action for the Wolong settings, although the summary matches the
            // dianjing method above.
            return Request<ResSoftWolong>(EAction.appsm, postData, AMToken.LogonAccessToken);
        }



        /// <summary>
        /// 百度客户端配置
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<AppBDToken> AppSetBaidu(AppBDReq postData)
        {
            // Sends the Baidu client settings and returns an AppBDToken.
            return Request<AppBDToken>(EAction.appbd, postData, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 搜狗客户端配置
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<AppSGToken> AppSetSogou(AppSGReq postData)
        {
            // Sends the Sogou client settings and returns an AppSGToken.
            return Request<AppSGToken>(EAction.appsg, postData, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 配置信息
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<Soft_Config> Config(ReqConfig postData)
        {
            // Sends no token, so the configuration can be fetched before logon.
            return Request<Soft_Config>(EAction.config, postData, AMToken.None);
        }

        /// <summary>
        /// 按产品编号取配置信息
        /// </summary>
        public Result<Soft_Config> Configid(Configid postData)
        {
            // Same as Config but looked up through the configid action with a Configid request.
            return Request<Soft_Config>(EAction.configid, postData, AMToken.None);
        }

        /// <summary>
        /// 服务器当前时间
        /// </summary>
        public Result<CurrentTime> CurrentTime()
        {
            // Sends no request body; the server's time is returned in the CurrentTime body.
            return Request<CurrentTime>(EAction.currenttime, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 热门应用
        /// </summary>
        public Result<List<AppItem>> AppPopular()
        {
            // The four app-list methods differ only in their action and all return lists of
            // AppItem.
            return Request<List<AppItem>>(EAction.apppopular, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 推荐应用
        /// </summary>
        public Result<List<AppItem>> AppRecommend()
        {
            return Request<List<AppItem>>(EAction.apprecommend, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 竞价应用
        /// </summary>
        public Result<List<AppItem>> AppBid()
        {
            return Request<List<AppItem>>(EAction.appbid, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 报告应用
        /// </summary>
        public Result<List<AppItem>> AppReport()
        {
            return Request<List<AppItem>>(EAction.appreport, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 获取公告列表
        /// </summary>
        /// <returns></returns>
        public Result<List<AboutData>> About(About postData)
        {
            // Notices are fetched without a token.
            return Request<List<AboutData>>(EAction.about, postData, AMToken.None);
        }


        /// <summary>
        /// 删除公告通知
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result AboutClear(About postData)
        {
            // Uses the same About request type as the fetch, with the aboutclear action, and
            // returns no typed body.
            return Request(EAction.aboutclear, postData, AMToken.None);
        }


        /// <summary>
        /// 获取轻聊吧内容
        /// </summary>
        /// <returns></returns>
        public Result<List<SoftCenterItem>> SoftCenter(SoftCenterReq postData)
        {
            // Center items are fetched without a token.
            return Request<List<SoftCenterItem>>(EAction.softc, postData, AMToken.None);
        }


        /// <summary>
        /// 删除轻聊吧通知
        /// </summary>
        /// <returns></returns>
        public Result<object> SoftCenterClear()
        {
            // Sends neither a body nor a token, and the body is left untyped as object.
            return Request<object>(EAction.softcclear, AMToken.None);
        }


        /// <summary>
        /// 普软操作日志 (分页)
        /// </summary>
        public Result<dsSearchData<SoftOpLogItemRsp>> getSoftOpLog(SoftOpLogReq postData)
        {
            // Returns a page of operation-log entries wrapped in dsSearchData.
            return Request<dsSearchData<SoftOpLogItemRsp>>(EAction.getSoftOpLog, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 普软操作日志统计
        /// </summary>
        public Result<List<SoftOpLogStaticItemRsp>> SoftOplogStatic(SoftOpLogStaticReq postData)
        {
            // Returns statistics rows as a plain list with no paging wrapper.
            return Request<List<SoftOpLogStaticItemRsp>>(EAction.SoftOplogStatic, postData, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 点击Qh360获取指定地区IP
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<QHRegionIPData> getDJRegionIP(QHRegionIPDataReq postData)
        {
            // Reads the QH360 region IP data for the request.
            return Request<QHRegionIPData>(EAction.getdjregionip, postData, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 点击Qh360设置指定地区Ip
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<object> setDJRegionIP(QHRegionIPData postData)
        {
            // Sends back the same QHRegionIPData type that getDJRegionIP returns, so a read result
            // can be edited and saved.
            return Request<object>(EAction.setdjregionip, postData, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 获取验证卡密的微信二维码
        /// </summary>
        /// <returns></returns>
        public Result<getWeixinCodeLinkRsp> getWeixinImage(getWeixinCodeLinkReq postData)
        {
            // Requests the WeChat QR-code link without a token.
            return Request<getWeixinCodeLinkRsp>(EAction.getWeixinImage, postData, AMToken.None);
        }



        #region 消息反馈
        /// <summary>
        /// 获取消息话题列表
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<object> getMsgUserTopic(MsgTopicReq postData)
        {
            // The topic list is returned untyped as object.
            return Request<object>(EAction.getMsgUserTopic, postData, AMToken.AccessToken);
        }

        /// <summary>
        /// 新增意见反馈
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<object> setSuggest(SuggestReq postData, FileInfo imagefile)
        {
            //上传图片
            string imageurl = string.Empty;
            // Without an image, nothing is uploaded and durl is sent as an empty string.
            if (imagefile != null)
            {
                var fs = new FileService();
                // The image goes through the public soft-data upload with type 0, tagged with a
                // feedback-image description and the feedback's pid as proid.
                var resFile = fs.putSoftData(new FileSoftData_SetReq() { dc = "反馈图片", proid = postData.pid }, imagefile);
                if (resFile.status == ResutStatus.Success)
                {
                    // The download URL of the upload result becomes the image URL attached to the
                    // feedback.
                    imageurl = resFile.body.DownloadUrl;
                }
                else
                {
                    // A failed upload stops the feedback from being sent. The upload's own head is
                    // discarded and replaced by s = 2 with a network message.
                    return new Result<object>
                    {
                        head = new ResultHeader { s = 2, des = "超时，请检查网络" },
                        status = ResutStatus.Failure
                    };
                }
            }
            // Copies the feedback fields and adds the image download URL, which is empty when no
            // image was given.
            var suggestApiReq = new SuggestApiReq()
            {
                desc = postData.desc,
                mb = postData.mb,
                pid = postData.pid,
                qq = postData.qq,
                durl = imageurl
            };
            // The feedback is sent only after any image upload has succeeded.
            return Request<object>(EAction.setsuggest, suggestApiReq, AMToken.AccessToken);
        }


        /// <summary>
        /// 根据反馈信息,获取指定截图
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<ImageDecodeRsp> DecodeImage(ImageDecodeReq postData)
        {
            // Returns the screenshot data for the given feedback, using the logon access token.
            return Request<ImageDecodeRsp>(EAction.decode, postData, AMToken.LogonAccessToken);
        }

        #endregion


    }
}
