// Test helper: runs an MQTTnet broker on 127.0.0.1:<port> that accepts only the given user and password,
// prints "ready" once listening, and stops when its standard input closes.
using System;
using System.Net;
using System.Threading.Tasks;
using MQTTnet.Protocol;
using MQTTnet.Server;

class Program
{
    static async Task Main(string[] args)
    {
        int port = int.Parse(args[0]);
        string user = args.Length > 1 ? args[1] : null;
        string password = args.Length > 2 ? args[2] : null;
        var options = new MqttServerOptionsBuilder()
            .WithDefaultEndpoint()
            .WithDefaultEndpointBoundIPAddress(IPAddress.Loopback)
            .WithDefaultEndpointPort(port)
            .Build();
        using var server = new MqttServerFactory().CreateMqttServer(options);
        server.ValidatingConnectionAsync += e =>
        {
            if (user != null && (e.UserName != user || e.Password != password))
            {
                e.ReasonCode = MqttConnectReasonCode.BadUserNameOrPassword;
            }
            return Task.CompletedTask;
        };
        await server.StartAsync();
        Console.WriteLine("ready");
        await Console.In.ReadToEndAsync();
        await server.StopAsync();
    }
}
