using System;
using System.Collections.Generic;

// Soft request/response bodies of the shell <-> app protocol. The V2 SDK (001) holds the same
// classes with MainSDK enum types; this library's callers (014, 018, 028) pass products and
// platforms as int, as its other models do, so they stand here in that form.
namespace Privonex.IPC.SDK.Model.Soft
{
    [Serializable]
    public class ReqAddAutoRun
    {
        public int Product { get; set; }
    }

    [Serializable]
    public class ReqDeleteAutoRun
    {
        public int Product { get; set; }
    }

    [Serializable]
    public class ReqCheckIsAutoRun
    {
        public int Product { get; set; }
    }

    [Serializable]
    public class ResCheckIsAutoRun
    {
        public bool AutoRun { get; set; }
    }

    [Serializable]
    public class ReqAddStartup
    {
        public int Product { get; set; }
    }

    [Serializable]
    public class ReqDeleteStartup
    {
        public int Product { get; set; }
    }

    [Serializable]
    public class ReqCheckIsStartup
    {
        public int Product { get; set; }
    }

    [Serializable]
    public class ResCheckIsStartup
    {
        public bool Startup { get; set; }
    }

    [Serializable]
    public class ReqChangeAppAcc
    {
        public string AccName { get; set; }
        public long AccID { get; set; }
        public string AppUnique { get; set; }
        public int Platform { get; set; }
    }

    [Serializable]
    public class ReqExistOpenApp
    {
        public int Product { get; set; }
        public long AccID { get; set; }
    }

    [Serializable]
    public class ResExistOpenApp
    {
        public bool IsExist { get; set; }
    }

    [Serializable]
    public class ResGetLoginInfo
    {
        public string Name { get; set; }
        public string Pwd { get; set; }
        public string GuestToken { get; set; }
    }

    [Serializable]
    public class ReqGotoApp
    {
        public int ProductID { get; set; }
        public long AccID { get; set; }
        public int Platform { get; set; }
        public string ExtendData { get; set; }
    }

    [Serializable]
    public class ReqPayComplete
    {
        public int ProductID { get; set; }
    }

    /// <summary>
    /// Asks the shell to open its payment window; the request carries no fields.
    /// </summary>
    [Serializable]
    public class ReqShowPaymentWindow
    {
    }

    [Serializable]
    public class ReqAppLoadComplete
    {
        public string Handle { get; set; }
        public bool Result { get; set; }
    }

    [Serializable]
    public class ResGetStartParam
    {
        public Dictionary<string, string> Param { get; set; }
    }

    [Serializable]
    public class ResGetHandle
    {
        public string Handle { get; set; }
    }

    [Serializable]
    public class ReqShowApp
    {
        public DateTime T { get; set; }

        public ReqShowApp()
        {
            T = DateTime.Now;
        }
    }

    [Serializable]
    public class ReqHideApp
    {
        public DateTime T { get; set; }

        public ReqHideApp()
        {
            T = DateTime.Now;
        }
    }

    [Serializable]
    public class ReqSetWindowPos
    {
        public double Left { get; set; }
        public double Top { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }
}
