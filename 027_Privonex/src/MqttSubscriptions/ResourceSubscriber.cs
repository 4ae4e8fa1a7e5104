/*
 * Subscribes to a comma-separated list of topics on the broker named by a task user, using the
 * task's client id and credentials. Each incoming payload is decoded in order: JSON envelope, then
 * decryption of its data with its timestamp, then JSON task info. The task info is handed to the
 * callback supplied at construction. Setup happens in the constructor, and errors along the way
 * are logged, not thrown. Dispose, or the finalizer, disconnects the client once and releases it.
 */
using Jw.Common;
using Privonex.MQSDK.Encryptor;
using Privonex.MQSDK.Model.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using uPLibrary.Networking.M2Mqtt;
using uPLibrary.Networking.M2Mqtt.Messages;

namespace MqttSubscriptions
{
    internal class ResourceSubscriber : IDisposable
    {
        MqttClient _MqttClient;

        object lockObj;

        Privonex.MQSDK.Model.Response.Res_Task_User _Tasker;

        /// <summary>
        /// Receives each decoded task info; a null callback means messages are decoded but dropped.
        /// </summary>
        Action<Res_Task_Info> _MyMqMsgCallback;

        /// <summary>
        /// Set after the first disposal so later Dispose calls do nothing.
        /// </summary>
        bool _Disposed;

        MqttClient MyMqttClient
        {
            set { _MqttClient = value; }
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining
            )]
            get { return _MqttClient; }
        }

        Action<Res_Task_Info> MyMqMsgCallback
        {
            set { _MyMqMsgCallback = value; }
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining
            )]
            get { return _MyMqMsgCallback; }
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
        internal ResourceSubscriber(
            Privonex.MQSDK.Model.Response.Res_Task_User tasker,
            Action<Res_Task_Info> callFunc
        )
        {
            // Creates the lock object, stores the task user and callback, and then connects, so
            // messages can reach the callback as soon as subscription succeeds.
            lockObj = MyGuid.NewGuid();
            Tasker = tasker;
            MyMqMsgCallback = callFunc;
            InitMqClient();
        }

        /// <summary>
        /// 初始化通讯客户端
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        private bool InitMqClient()
        {
            try
            {
                lock (lockObj)
                {
                    if (Tasker == null)
                    {
                        LogService.GetInstance()
                            .GetLogger()
                            .Error(ErrorMessages.dBbaNImjDO(9110));
                        return false;
                    }

                    // Empty items are dropped, so "a,,b," gives the two topics "a" and "b".
                    string[] resources = Tasker.resources.Split(
                        new char[] { ',' },
                        StringSplitOptions.RemoveEmptyEntries
                    );
                    // An empty or all-comma resource list is logged with the raw string, and no
                    // connection is attempted.
                    if (resources == null || resources.Length == 0)
                    {
                        LogService.GetInstance()
                            .GetLogger()
                            .Error(
                                ErrorMessages.dBbaNImjDO(9294)
                                    + Tasker.resources
                            );
                        return false;
                    }

                    string[] brokerPort = Tasker.broker.Split(':');

                    // Without a port in the address, the single-argument constructor is used and
                    // the client falls back to its own default settings.
                    MyMqttClient = brokerPort.Length > 1
                        ? new MqttClient(
                            brokerPort[0],
                            int.Parse(brokerPort[1]),
                            false,
                            null,
                            null,
                            MqttSslProtocols.None
                        )
                        : new MqttClient(brokerPort[0]);

                    MyMqttClient.MqttMsgPublishReceived += Client_MqttMsgPublishReceived;

                    // Unlike the publisher, this uses the task's fixed client id.
                    byte code = MyMqttClient.Connect(Tasker.clientid, Tasker.user, Tasker.pwd);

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

                    // The overall result is the subscription result, so a connected client whose
                    // subscribe failed still returns false.
                    return SubscribeTopic(MyMqttClient, resources);
                }
            }
            catch (Exception ex)
            {
                LogService.GetInstance()
                    .GetLogger()
                    .Error(ErrorMessages.dBbaNImjDO(9212), ex);
                return false;
            }
        }

        /// <summary>
        /// 注册监听主题
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        private bool SubscribeTopic(MqttClient msgclient, params string[] aResourcesList)
        {
            try
            {
                // Subscribe expects one QoS value per topic, so this list has the same length as
                // the topic array and every entry is exactly-once.
                List<byte> myQosLvl = new List<byte>();
                foreach (var item in aResourcesList)
                {
                    myQosLvl.Add(MqttMsgBase.QOS_LEVEL_EXACTLY_ONCE);
                }
                msgclient.Subscribe(aResourcesList, myQosLvl.ToArray());
                return true;
            }
            catch (Exception ex)
            {
                LogService.GetInstance()
                    .GetLogger()
                    .Error(ErrorMessages.dBbaNImjDO(9362), ex);
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        private void Client_MqttMsgPublishReceived(object sender, MqttMsgPublishEventArgs e)
        {
            try
            {
                // An empty payload leaves the JSON text as an empty string, and the envelope check
                // below then stops processing if deserialising gives no data.
                string json = string.Empty;
                if (e.Message != null && e.Message.Length > 0)
                    json = Encoding.UTF8.GetString(e.Message);

                Res_Task_Original ori = MyJson.Deserialize<Res_Task_Original>(json);
                if (ori == null || string.IsNullOrEmpty(ori.data))
                    return;

                // The envelope's timestamp is passed along with its data for decryption, and a
                // null or empty result stops processing.
                string decode = MyEncryptor.Main.AdvKeyDecryption(ori.data, ori.timestamp);
                if (string.IsNullOrEmpty(decode))
                    return;

                // A second JSON step turns the decrypted text into task info. Exceptions from any
                // step, including the callback, are caught and logged here.
                Res_Task_Info info = MyJson.Deserialize<Res_Task_Info>(decode);
                if (info != null && MyMqMsgCallback != null)
                    MyMqMsgCallback(info);
            }
            catch (Exception ex)
            {
                LogService.GetInstance()
                    .GetLogger()
                    .Error(ErrorMessages.dBbaNImjDO(9388), ex);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        ~ResourceSubscriber()
        {
            // The finalizer takes the same path as an explicit Dispose.
            this.Dispose();
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        public void Dispose()
        {
            try
            {
                this.Dispose(true);
                // Suppressing finalization after the first disposal keeps the finalizer from
                // disconnecting a second time.
                GC.SuppressFinalize(this);
            }
            catch (Exception ex)
            {
                LogService.GetInstance()
                    .GetLogger()
                    .Error(ErrorMessages.dBbaNImjDO(9452), ex);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        private void Dispose(bool disposing)
        {
            // Disconnects only when connected, then drops the client reference and sets the flag
            // so the teardown runs at most once.
            if (!_Disposed)
            {
                if (MyMqttClient != null)
                {
                    if (MyMqttClient.IsConnected)
                        MyMqttClient.Disconnect();

                    MyMqttClient = null;
                }

                _Disposed = true;
            }
        }
    }
}
