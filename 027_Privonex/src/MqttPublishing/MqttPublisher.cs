/*
 * Connects to the broker described by a task user when it is created, and then publishes UTF-8
 * JSON payloads with exactly-once QoS. The constructor stores the task user and connects at once.
 * Publish works only while that connection is open. When the client raises its published event,
 * the handler disconnects, so each instance carries at most one completed publish. Any later
 * Publish call returns false, and a new publisher is needed. Failures are logged, not thrown, and
 * reported through the bool results.
 */
using Jw.Common;
using System;
using System.Text;
using uPLibrary.Networking.M2Mqtt;
using uPLibrary.Networking.M2Mqtt.Messages;
namespace MqttPublishing
{
    internal class MqttPublisher
    {
        /// <summary>
        /// Task user that provides the broker address, user name and password used by InitPulic.
        /// </summary>
        Privonex.MQSDK.Model.Response.Res_Task_User _Tasker;

        MqttClient _MqttClient;

        /// <summary>
        /// Lock object held while the client is created and connected.
        /// </summary>
        object lockObj;

        MqttClient MyMqttClient
        {
            set { _MqttClient = value; }
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining
            )]
            get { return _MqttClient; }
        }

        Privonex.MQSDK.Model.Response.Res_Task_User Tasker
        {
            set { _Tasker = value; }
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining
            )]
            get { return _Tasker; }
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal MqttPublisher(Privonex.MQSDK.Model.Response.Res_Task_User tasker)
        {
            // The lock object must exist before InitPulic runs, because InitPulic locks on it.
            lockObj = MyGuid.NewGuid();
            Tasker = tasker;
            // The constructor does not check the result, so a failed connect only shows up later
            // when Publish returns false.
            InitPulic();
        }

        /// <summary>
        /// 初始化通讯客户端
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        private bool InitPulic()
        {
            try
            {
                lock (lockObj)
                {
                    // With no task user there is nothing to connect to, so the error is logged and
                    // false is returned before any client is created.
                    if (Tasker == null)
                    {
                        LogService.GetInstance()
                            .GetLogger()
                            .Error(ErrorMessages.dBbaNImjDO(9110));
                        return false;
                    }

                    // "host:port" is split; without a port the client connects on the library's
                    // default port.
                    string[] brokerPort = Tasker.broker.Split(':');

                    // A port that is not numeric makes int.Parse throw; the catch below logs it
                    // and returns false.
                    MyMqttClient = new MqttClient(
                        brokerPort[0],
                        brokerPort.Length > 1
                            ? int.Parse(brokerPort[1])
                            : MqttSettings.MQTT_BROKER_DEFAULT_PORT,
                        false,
                        null,
                        null,
                        MqttSslProtocols.None
                    );

                    // The handler is attached before Connect so the completed publish is observed
                    // and leads to the disconnect.
                    MyMqttClient.MqttMsgPublished += Client_MqttMsgPublished;

                    // Each connect uses a fresh client id from MyGuid.NewGuid(); the returned code
                    // is kept only for the log message.
                    byte code = MyMqttClient.Connect(
                        MyGuid.NewGuid(),
                        Tasker.user,
                        Tasker.pwd
                    );

                    // The connected state is checked, not the returned code, and the code is
                    // serialised into the error text when connecting fails.
                    if (!MyMqttClient.IsConnected)
                    {
                        LogService.GetInstance()
                            .GetLogger()
                            .Error(
                                ErrorMessages.dBbaNImjDO(9160)
                                    + MyJson.SerializeObject(code, "")
                            );
                        return false;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from parsing, construction or Connect are logged with their details,
                // and false is returned.
                LogService.GetInstance()
                    .GetLogger()
                    .Error(ErrorMessages.dBbaNImjDO(9212), ex);
                return false;
            }
        }

        /// <summary>
        /// 发布完成后断开连接
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        private void Client_MqttMsgPublished(
            object sender,
            uPLibrary.Networking.M2Mqtt.Messages.MqttMsgPublishedEventArgs e
        )
        {
            try
            {
                // Runs once the broker has confirmed a publish. It closes the connection, which
                // ends this publisher's use.
                if (MyMqttClient != null)
                {
                    if (MyMqttClient.IsConnected)
                        MyMqttClient.Disconnect();
                }
            }
            catch (Exception ex)
            {
                LogService.GetInstance()
                    .GetLogger()
                    .Error(ErrorMessages.dBbaNImjDO(9242), ex);
            }
        }

        /// <summary>
        /// 公共发布
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal bool Publish(string top, string dataJson)
        {
            try
            {
                // Returns false if no client was created or it has already disconnected, including
                // after an earlier publish was confirmed.
                if (MyMqttClient == null || !MyMqttClient.IsConnected)
                {
                    return false;
                }
                // The JSON is sent as UTF-8 bytes with exactly-once QoS and no retain flag; true
                // means it was handed to the client, not that the broker has confirmed it.
                MyMqttClient.Publish(
                    top,
                    Encoding.UTF8.GetBytes(dataJson),
                    MqttMsgBase.QOS_LEVEL_EXACTLY_ONCE,
                    false
                );
                return true;
            }
            catch (Exception ex)
            {
                LogService.GetInstance()
                    .GetLogger()
                    .Error(ErrorMessages.dBbaNImjDO(7954), ex);
                return false;
            }
        }
    }
}
