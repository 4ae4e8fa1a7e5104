// Stand-in for M2Mqtt's MqttClient (uPLibrary.Networking.M2Mqtt), which NuGet does not serve. It has only the
// members that 027 (Privonex.MQSDK) calls and speaks MQTT 3.1.1 over TCP itself: CONNECT/CONNACK, SUBSCRIBE/SUBACK,
// PUBLISH at QoS 0/1/2 both ways, PINGREQ and DISCONNECT. Like M2Mqtt, events are raised on a dispatch thread of
// their own, so a handler may call Disconnect.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using uPLibrary.Networking.M2Mqtt.Messages;

namespace uPLibrary.Networking.M2Mqtt
{
    public class MqttClient
    {
        public delegate void MqttMsgPublishEventHandler(object sender, MqttMsgPublishEventArgs e);

        public delegate void MqttMsgPublishedEventHandler(object sender, MqttMsgPublishedEventArgs e);

        /// <summary>A message arrived on a subscribed topic.</summary>
        public event MqttMsgPublishEventHandler MqttMsgPublishReceived;

        /// <summary>A message given to Publish finished its QoS flow.</summary>
        public event MqttMsgPublishedEventHandler MqttMsgPublished;

        const int DefaultPort = MqttSettings.MQTT_BROKER_DEFAULT_PORT;
        const ushort KeepAliveSeconds = 60;
        const int TimeoutMs = 30000;

        readonly string host;
        readonly int port;
        TcpClient tcp;
        Stream stream;
        readonly object writeLock = new object();
        int lastId;
        volatile bool connected;
        Timer pingTimer;
        BlockingCollection<Action> events;
        readonly Dictionary<ushort, MqttMsgPublishEventArgs> inboundQos2 = new Dictionary<ushort, MqttMsgPublishEventArgs>();
        readonly ConcurrentDictionary<ushort, ManualResetEvent> subAcks = new ConcurrentDictionary<ushort, ManualResetEvent>();

        /// <summary>Broker on the MQTT default port 1883, as M2Mqtt's one-argument constructor.</summary>
        public MqttClient(string brokerHostName)
        {
            host = brokerHostName;
            port = DefaultPort;
        }

        /// <summary>
        /// Broker on the given port, as M2Mqtt's full constructor; the stand-in speaks plain TCP, as 027 asks. M2Mqtt's
        /// enums stand in 027 itself (the library was merged into that assembly), so its MqttSslProtocols comes as Enum.
        /// </summary>
        public MqttClient(string brokerHostName, int brokerPort, bool secure, X509Certificate caCert, X509Certificate clientCert, Enum sslProtocol)
        {
            host = brokerHostName;
            port = brokerPort;
        }

        public bool IsConnected
        {
            get { return connected; }
        }

        /// <summary>
        /// Opens the connection (clean session, keep-alive 60 s) and returns the broker's CONNACK return code; 0 means
        /// accepted. A socket that cannot be opened throws.
        /// </summary>
        public byte Connect(string clientId, string username, string password)
        {
            tcp = new TcpClient();
            tcp.Connect(host, port);
            tcp.NoDelay = true;
            stream = tcp.GetStream();

            var body = new MemoryStream();
            WriteString(body, "MQTT");
            body.WriteByte(4); // protocol level 3.1.1
            byte flags = 0x02;
            if (username != null) flags |= 0x80;
            if (password != null) flags |= 0x40;
            body.WriteByte(flags);
            body.WriteByte((byte)(KeepAliveSeconds >> 8));
            body.WriteByte((byte)(KeepAliveSeconds & 0xFF));
            WriteString(body, clientId ?? string.Empty);
            if (username != null) WriteString(body, username);
            if (password != null) WriteString(body, password);
            Send(0x10, body.ToArray());

            tcp.ReceiveTimeout = TimeoutMs;
            byte header;
            byte[] connack = ReadPacket(out header);
            tcp.ReceiveTimeout = 0;
            if ((header & 0xF0) != 0x20 || connack.Length < 2)
            {
                Close();
                throw new IOException("No CONNACK from " + host);
            }
            byte code = connack[1];
            if (code != 0)
            {
                Close();
                return code;
            }

            connected = true;
            events = new BlockingCollection<Action>();
            var dispatcher = new Thread(DispatchEvents) { IsBackground = true };
            dispatcher.Start(events);
            var receiver = new Thread(ReceiveLoop) { IsBackground = true };
            receiver.Start();
            pingTimer = new Timer(o => Ping(), null, KeepAliveSeconds * 1000, KeepAliveSeconds * 1000);
            return code;
        }

        /// <summary>Subscribes each topic at the QoS of the same index and waits for the SUBACK; returns the message id.</summary>
        public ushort Subscribe(string[] topics, byte[] qosLevels)
        {
            if (topics == null || qosLevels == null || topics.Length == 0 || topics.Length != qosLevels.Length)
            {
                throw new ArgumentException("Topics and QoS levels must be non-empty and of the same length");
            }
            ushort id = NextId();
            var body = new MemoryStream();
            body.WriteByte((byte)(id >> 8));
            body.WriteByte((byte)(id & 0xFF));
            for (int i = 0; i < topics.Length; i++)
            {
                WriteString(body, topics[i]);
                body.WriteByte(qosLevels[i]);
            }
            var ack = new ManualResetEvent(false);
            subAcks[id] = ack;
            Send(0x82, body.ToArray());
            bool acked = ack.WaitOne(TimeoutMs);
            subAcks.TryRemove(id, out ack);
            if (!acked)
            {
                throw new IOException("No SUBACK from " + host);
            }
            return id;
        }

        /// <summary>Sends a PUBLISH and returns its message id; MqttMsgPublished follows when its QoS flow ends.</summary>
        public ushort Publish(string topic, byte[] message, byte qosLevel, bool retain)
        {
            ushort id = qosLevel > 0 ? NextId() : (ushort)0;
            var body = new MemoryStream();
            WriteString(body, topic);
            if (qosLevel > 0)
            {
                body.WriteByte((byte)(id >> 8));
                body.WriteByte((byte)(id & 0xFF));
            }
            if (message != null) body.Write(message, 0, message.Length);
            Send((byte)(0x30 | (qosLevel << 1) | (retain ? 1 : 0)), body.ToArray());
            if (qosLevel == 0)
            {
                RaisePublished();
            }
            return id;
        }

        public void Disconnect()
        {
            try
            {
                if (connected) Send(0xE0, new byte[0]);
            }
            catch (Exception)
            {
            }
            Close();
        }

        void Close()
        {
            connected = false;
            if (pingTimer != null) pingTimer.Dispose();
            if (events != null) events.CompleteAdding();
            try
            {
                if (tcp != null) tcp.Close();
            }
            catch (Exception)
            {
            }
        }

        void Ping()
        {
            try
            {
                if (connected) Send(0xC0, new byte[0]);
            }
            catch (Exception)
            {
                Close();
            }
        }

        void ReceiveLoop()
        {
            try
            {
                while (connected)
                {
                    byte header;
                    byte[] body = ReadPacket(out header);
                    switch (header >> 4)
                    {
                        case 3: OnPublish(header, body); break;
                        case 4: RaisePublished(); break; // PUBACK
                        case 5: Send(0x62, new[] { body[0], body[1] }); break; // PUBREC -> PUBREL
                        case 6: OnPubrel(ReadId(body, 0)); break; // PUBREL of an inbound QoS 2 message
                        case 7: RaisePublished(); break; // PUBCOMP
                        case 9:
                            ManualResetEvent ack;
                            if (subAcks.TryGetValue(ReadId(body, 0), out ack)) ack.Set();
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // The socket closed or broke: the client is no longer connected.
            }
            Close();
        }

        void OnPublish(byte header, byte[] body)
        {
            int qos = (header >> 1) & 0x03;
            int len = (body[0] << 8) | body[1];
            int pos = 2 + len;
            ushort id = 0;
            if (qos > 0)
            {
                id = ReadId(body, pos);
                pos += 2;
            }
            byte[] payload = new byte[body.Length - pos];
            Buffer.BlockCopy(body, pos, payload, 0, payload.Length);
            var args = new MqttMsgPublishEventArgs(payload);
            if (qos == 2)
            {
                // Delivered once, when the broker releases it.
                lock (inboundQos2) inboundQos2[id] = args;
                Send(0x50, new[] { (byte)(id >> 8), (byte)(id & 0xFF) });
                return;
            }
            if (qos == 1)
            {
                Send(0x40, new[] { (byte)(id >> 8), (byte)(id & 0xFF) });
            }
            RaiseReceived(args);
        }

        void OnPubrel(ushort id)
        {
            MqttMsgPublishEventArgs args;
            lock (inboundQos2)
            {
                if (inboundQos2.TryGetValue(id, out args)) inboundQos2.Remove(id);
            }
            Send(0x70, new[] { (byte)(id >> 8), (byte)(id & 0xFF) });
            if (args != null) RaiseReceived(args);
        }

        void RaiseReceived(MqttMsgPublishEventArgs args)
        {
            Dispatch(() =>
            {
                var handler = MqttMsgPublishReceived;
                if (handler != null) handler(this, args);
            });
        }

        void RaisePublished()
        {
            Dispatch(() =>
            {
                var handler = MqttMsgPublished;
                if (handler != null) handler(this, new MqttMsgPublishedEventArgs());
            });
        }

        void Dispatch(Action action)
        {
            try
            {
                events.Add(action);
            }
            catch (InvalidOperationException)
            {
                // Closed: events after Disconnect are dropped.
            }
        }

        static void DispatchEvents(object queue)
        {
            foreach (Action action in ((BlockingCollection<Action>)queue).GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception)
                {
                    // A failing handler must not stop the dispatch of later events.
                }
            }
        }

        ushort NextId()
        {
            int id = Interlocked.Increment(ref lastId) % 65535;
            return (ushort)(id == 0 ? 1 : id);
        }

        static ushort ReadId(byte[] body, int pos)
        {
            return (ushort)((body[pos] << 8) | body[pos + 1]);
        }

        static void WriteString(Stream s, string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            s.WriteByte((byte)(bytes.Length >> 8));
            s.WriteByte((byte)(bytes.Length & 0xFF));
            s.Write(bytes, 0, bytes.Length);
        }

        void Send(byte header, byte[] body)
        {
            var packet = new MemoryStream();
            packet.WriteByte(header);
            int len = body.Length;
            do
            {
                byte b = (byte)(len % 128);
                len /= 128;
                if (len > 0) b |= 0x80;
                packet.WriteByte(b);
            } while (len > 0);
            packet.Write(body, 0, body.Length);
            byte[] bytes = packet.ToArray();
            lock (writeLock)
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }
        }

        byte[] ReadPacket(out byte header)
        {
            header = ReadByte();
            int len = 0, multiplier = 1;
            byte b;
            do
            {
                b = ReadByte();
                len += (b & 0x7F) * multiplier;
                multiplier *= 128;
            } while ((b & 0x80) != 0);
            byte[] body = new byte[len];
            int read = 0;
            while (read < len)
            {
                int n = stream.Read(body, read, len - read);
                if (n <= 0) throw new IOException("Connection closed");
                read += n;
            }
            return body;
        }

        byte ReadByte()
        {
            int b = stream.ReadByte();
            if (b < 0) throw new IOException("Connection closed");
            return (byte)b;
        }
    }
}
