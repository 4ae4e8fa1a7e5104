using System;
using System.Collections.Generic;
using Jw.Common;
using MqttSubscriptions;
using Privonex.MQSDK.Encryptor;
using Privonex.MQSDK.Model.Response;
using Privonex.MQSDK.MyEnum;

namespace Privonex.MQSDK
{
    /// <summary>
    /// 消息队列入口：记下当前用户，取可生成任务明细的用户，订阅其主题；每条解密后的任务消息交给回调。
    /// </summary>
    public static class MQService
    {
        static object lockObj = new object();

        static List<ResourceSubscriber> subscribers = new List<ResourceSubscriber>();

        internal static long UMid { get; private set; }
        internal static long Uid { get; private set; }
        internal static string Mobile { get; private set; }
        internal static EProduct Proid { get; private set; }
        internal static string Version { get; private set; }
        internal static string ComputerKey { get; private set; }
        internal static string OSKey { get; private set; }
        internal static string Extension { get; private set; }

        /// <summary>
        /// 消息处理状态回报的地址（设置项，默认为代码原有地址）
        /// </summary>
        public static string MessageNoticeUrl { get; set; } = "http://msg.example/Device/MessageNotice";

        /// <summary>
        /// 初始化：任务用户经MainSDK（SoftService.getMsgUserTopic）获取
        /// </summary>
        public static bool Initialize(long umid, long uid, string mobile, EProduct proid, string version, Action<Res_Task_Info> callFunc, string extension)
        {
            try
            {
                SetUser(umid, uid, mobile, proid, version, null, null, extension);
                var users = TaskTopics.TaskTopicClient.GetTaskUsers();
                if (users.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    return false;
                }
                return Subscribe(users.body, callFunc);
            }
            catch (Exception ex)
            {
                LogService.GetInstance().GetLogger().Error("MQService.Initialize", ex);
                return false;
            }
        }

        /// <summary>
        /// 初始化：任务用户由调用方取得（传入请求data，返回消息服务的应答），消息用传入的加密类解密
        /// </summary>
        public static bool Initialize(long umid, long uid, string mobile, EProduct proid, string version, Func<string, string> getMsgUserTopic, string computerKey, string osKey, MyCryptographyInterface encryptor, Action<Res_Task_Info> callFunc, string extension)
        {
            try
            {
                SetUser(umid, uid, mobile, proid, version, computerKey, osKey, extension);
                if (encryptor != null)
                {
                    MyEncryptor.Main = encryptor;
                }
                string body = getMsgUserTopic(MyJson.SerializeObject(new MsgTopicUserReq()));
                if (string.IsNullOrEmpty(body))
                {
                    return false;
                }
                Res_Parent<List<Res_Task_User>> p = MyJson.Deserialize<Res_Parent<List<Res_Task_User>>>(body);
                if (p == null || p.status != 0)
                {
                    return false;
                }
                return Subscribe(p.data, callFunc);
            }
            catch (Exception ex)
            {
                LogService.GetInstance().GetLogger().Error("MQService.Initialize", ex);
                return false;
            }
        }

        static void SetUser(long umid, long uid, string mobile, EProduct proid, string version, string computerKey, string osKey, string extension)
        {
            UMid = umid;
            Uid = uid;
            Mobile = mobile;
            Proid = proid;
            Version = version;
            ComputerKey = computerKey;
            OSKey = osKey;
            Extension = extension;
        }

        /// <summary>
        /// 重新订阅：先释放已有的订阅，再为每个订阅端用户建立连接
        /// </summary>
        static bool Subscribe(List<Res_Task_User> users, Action<Res_Task_Info> callFunc)
        {
            lock (lockObj)
            {
                foreach (var item in subscribers)
                {
                    item.Dispose();
                }
                subscribers.Clear();
                if (users == null)
                {
                    return false;
                }
                foreach (var user in users)
                {
                    if (user != null && user.type == EClientType.Subscribe)
                    {
                        subscribers.Add(new ResourceSubscriber(user, callFunc));
                    }
                }
                return subscribers.Count > 0;
            }
        }
    }
}
