/*
 * Bundles one SoftRequest and one AccRequest, both created in the constructor, as the server-side
 * request entry point.
 */
namespace Privonex.IPC.SDK.Request.Server
{
    public class IpcServerRequest
    {
        public SoftRequest Soft;

        public AccRequest Acc;


        public IpcServerRequest()
        {
            Soft = new SoftRequest();
            Acc = new AccRequest();
        }
    }
}
