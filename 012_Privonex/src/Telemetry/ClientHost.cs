namespace Telemetry
{
  internal class ClientHost
  {
    private static readonly string assemblyName;
    private static HostConfig config;
    private static TelemetryClient client;
    internal static HostConfig GetConfig()
    {
      return config;
    }
    internal static void SetConfig(HostConfig e)
    {
      config = e;
    }
    internal static TelemetryClient GetClient()
    {
      if (client == null)
      {
        // Built lazily on first call from whatever config is current then, so SetConfig after this
        // point has no effect on the existing client unless SetClient replaces it.
        client = new TelemetryClient(GetConfig(), assemblyName);
      }
      return client;
    }
    internal static void SetClient(TelemetryClient e)
    {
      // Passing null here makes the next GetClient build a fresh client from the current config.
      client = e;
    }
    static ClientHost()
    {
      assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
      // Config starts as the client default until SetConfig replaces it.
      config = TelemetryClient.DefaultConfig;
    }
  }
}
