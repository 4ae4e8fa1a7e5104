using System;
using System.Diagnostics;
using System.IO;

namespace Privonex.Tests.SqliteMq
{
    /// <summary>
    /// The MQTTnet broker of tests/MqttBroker, run as a child process (`dotnet MqttBroker.dll port user password`)
    /// on 127.0.0.1; it stops when its standard input is closed.
    /// </summary>
    sealed class MqttBrokerProcess : IDisposable
    {
        readonly Process process;

        public MqttBrokerProcess(int port, string user, string password)
        {
            string project = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "MqttBroker"));
            string dll = Path.Combine(project, "bin", "Debug", "MqttBroker.dll");
            if (!File.Exists(dll))
            {
                // Normally built with Privonex.sln; build it here when it is not.
                using (var build = Process.Start(new ProcessStartInfo("dotnet", "build \"" + Path.Combine(project, "MqttBroker.csproj") + "\" -v:q -nologo -clp:NoSummary") { UseShellExecute = false }))
                {
                    build.WaitForExit();
                }
            }
            var info = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port + " " + user + " " + password)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            process = Process.Start(info);
            string line = process.StandardOutput.ReadLine();
            if (line != "ready")
            {
                Dispose();
                throw new InvalidOperationException("MQTT broker did not start: " + line);
            }
        }

        public void Dispose()
        {
            try
            {
                process.StandardInput.Close();
                if (!process.WaitForExit(5000))
                {
                    process.Kill();
                }
            }
            catch (InvalidOperationException)
            {
            }
            process.Dispose();
        }
    }
}
