/*
 * Groups the soft, account and edit request objects behind one entry point, creating all three in
 * the constructor so no field starts null.
 */
using Privonex.IPC.SDK.Service.Client;

namespace Privonex.IPC.SDK.Request.Client
{
    public class IpcClientRequest
    {
        public SoftRequest Soft;

        public AccRequest Acc;

        public EditRequest Edit;

        public IpcClientRequest()
        {
            Soft = new SoftRequest();
            Acc = new AccRequest();
            Edit = new EditRequest();
        }
    }
}
