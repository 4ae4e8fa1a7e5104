/*
 * Holds a handle string and a result flag; Result reads false and Handle null until assigned.
 */
namespace Privonex.IPC.SDK.Models.Soft
{
    [System.Serializable]
    public class Req_LoadComplete
    {
        string handle;
        public string Handle { get => handle; set => handle = value; }

        bool result;
        public bool Result { get => result; set => result = value; }
    }
}
