// Stand-in for M2Mqtt (uPLibrary.Networking.M2Mqtt), which NuGet does not serve: the message constants and the
// event data of the members that 027 (Privonex.MQSDK) calls.
using System;

namespace uPLibrary.Networking.M2Mqtt.Messages
{
    public abstract class MqttMsgBase
    {
        public const byte QOS_LEVEL_EXACTLY_ONCE = 0x02;
    }

    /// <summary>A PUBLISH received from the broker (raised once per message, QoS 2 after PUBREL).</summary>
    public class MqttMsgPublishEventArgs : EventArgs
    {
        public MqttMsgPublishEventArgs(byte[] message)
        {
            Message = message;
        }

        public byte[] Message { get; private set; }
    }

    /// <summary>An own PUBLISH finished its flow (sent for QoS 0, PUBACK for QoS 1, PUBCOMP for QoS 2).</summary>
    public class MqttMsgPublishedEventArgs : EventArgs
    {
    }
}
