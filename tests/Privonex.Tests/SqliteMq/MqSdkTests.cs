using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jw.Common;
using MqttPublishing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Privonex.MQSDK;
using Privonex.MQSDK.Encryptor;
using Privonex.MQSDK.Model.Response;
using Privonex.MQSDK.MyEnum;
using TaskTopics;
using Xunit;

namespace Privonex.Tests.SqliteMq
{
    public sealed class BrokerFixture : IDisposable
    {
        // The task users name this broker as "host:port".
        public const int Port = 1883;
        public const string User = "task-user";
        public const string Password = "task-pwd";

        readonly MqttBrokerProcess broker = new MqttBrokerProcess(Port, User, Password);

        public void Dispose()
        {
            broker.Dispose();
        }
    }

    public class MqSdkTests : IClassFixture<BrokerFixture>
    {
        static Res_Task_User TaskUser(EClientType type, string resources, string clientid)
        {
            return new Res_Task_User
            {
                resources = resources,
                broker = "127.0.0.1:" + BrokerFixture.Port,
                type = type,
                clientid = clientid,
                user = BrokerFixture.User,
                pwd = BrokerFixture.Password,
            };
        }

        /// <summary>Initialize as 014 calls it: the task users come back from the caller's getMsgUserTopic.</summary>
        static BlockingCollection<Res_Task_Info> Subscribe(string resources, string clientid)
        {
            var received = new BlockingCollection<Res_Task_Info>();
            bool ok = MQService.Initialize(5, 55, "13800000000", EProduct.Compete, "1.0",
                data => JsonConvert.SerializeObject(new Res_Parent<List<Res_Task_User>>
                {
                    status = 0,
                    data = new List<Res_Task_User> { TaskUser(EClientType.Subscribe, resources, clientid) },
                }),
                "computer-key", "os-key", null, received.Add, "");
            Assert.True(ok);
            return received;
        }

        static string Encrypted(Res_Task_Info info, long timestamp, long sentTimestamp)
        {
            return JsonConvert.SerializeObject(new Res_Task_Original
            {
                data = MyEncryptor.Main.AdvKeyEncrypt(JsonConvert.SerializeObject(info), timestamp),
                timestamp = sentTimestamp,
            });
        }

        [Fact]
        public void PublishedTaskMessageReachesTheSubscriberCallbackDecrypted()
        {
            var received = Subscribe("task/a,,task/b", "sub-roundtrip");
            var publisher = new MqttPublisher(TaskUser(EClientType.Publish, "", "pub"));
            var info = new Res_Task_Info { id = "m1", type = EMQTaskType.SendMsg, productid = 159, userid = 5, extension = "{\"Type\":4}" };

            Assert.True(publisher.Publish("task/b", Encrypted(info, 1700000000, 1700000000)));

            Res_Task_Info got;
            Assert.True(received.TryTake(out got, 10000));
            Assert.Equal("m1", got.id);
            Assert.Equal(EMQTaskType.SendMsg, got.type);
            Assert.Equal(159, got.productid);
            // One-shot: the publisher drops its connection once the message is through.
            Assert.True(SpinWait.SpinUntil(() => !publisher.Publish("task/none", "{}"), 5000));
        }

        [Fact]
        public void PublisherConnectsOnThePortItsBrokerNames()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (new MqttBrokerProcess(port, "port-user", "port-pwd"))
            {
                var user = new Res_Task_User { broker = "127.0.0.1:" + port, type = EClientType.Publish, user = "port-user", pwd = "port-pwd" };

                Assert.True(new MqttPublisher(user).Publish("task/port", "{}"));
            }
        }

        [Fact]
        public void MessageWhoseTimestampDoesNotMatchItsKeyIsDropped()
        {
            var received = Subscribe("task/c", "sub-drop");
            var info = new Res_Task_Info { id = "forged", type = EMQTaskType.Notice };
            new MqttPublisher(TaskUser(EClientType.Publish, "", "pub-1")).Publish("task/c", Encrypted(info, 1700000000, 1700000001));
            info.id = "genuine";
            new MqttPublisher(TaskUser(EClientType.Publish, "", "pub-2")).Publish("task/c", Encrypted(info, 1700000002, 1700000002));

            Res_Task_Info got;
            Assert.True(received.TryTake(out got, 10000));
            Assert.Equal("genuine", got.id);
            Assert.False(received.TryTake(out got, 500));
        }

        [Fact]
        public void TaskStatusIsReportedAsBase64JsonPost()
        {
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                MQService.MessageNoticeUrl = "http://127.0.0.1:" + port + "/Device/MessageNotice";

                var context = listener.GetContextAsync();
                var report = Task.Run(() => TaskTopicClient.ReportMessageStatus("m9", 3, 1));
                Assert.True(context.Wait(10000));
                var request = context.Result.Request;
                string body = new StreamReader(request.InputStream).ReadToEnd();
                context.Result.Response.Close();
                Assert.True(report.Wait(10000));

                Assert.Equal("POST", request.HttpMethod);
                Assert.Equal("/Device/MessageNotice", request.Url.AbsolutePath);
                var json = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(body)));
                Assert.Equal("m9", (string)json["messageid"]);
                Assert.Equal(3, (int)json["type"]);
                Assert.Equal(1, (int)json["status"]);
            }
        }
    }
}
