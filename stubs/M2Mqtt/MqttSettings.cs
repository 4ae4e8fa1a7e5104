// Stand-in for M2Mqtt (uPLibrary.Networking.M2Mqtt), which NuGet does not serve: the settings constant that 027
// (Privonex.MQSDK) passes to MqttClient.
namespace uPLibrary.Networking.M2Mqtt
{
    public class MqttSettings
    {
        public const int MQTT_BROKER_DEFAULT_PORT = 1883;
    }
}
