// Stand-in for the obfuscator's string accessors:
// each returns "hidden" + id, never the decoded text.
namespace Privonex.AccountWarning.Client.Manager
{
    public static partial class StringTable
    {
        public static string bYwMcIsN1R(int id) { return "hidden" + id; }
    }
}
namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.Compete.Client.Models
{
    public static partial class StringTable
    {
        public static string GetString(int id) { return "hidden" + id; }
        public static partial class Strings
        {
            public static string GetString(int id) { return "hidden" + id; }
        }
    }
}
namespace Privonex.Compete.CompeteSDK
{
    public static partial class StringTable
    {
        public static string GetString(int id) { return "hidden" + id; }
    }
}
namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    public static partial class EncodedStrings
    {
        public static string Get(int id) { return "hidden" + id; }
        // encoded text: returned as it stands, not decoded
        public static string Decode(string text) { return text; }
    }
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.ExtensionKeyword.Editor.Model
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.IPC.Core.Pipe.Client
{
    public static partial class Messages
    {
        public static string GetString(int id) { return "hidden" + id; }
    }
}
namespace Privonex.IPC.Core.Pipe.Server
{
    public static partial class Messages
    {
        public static string GetString(int id) { return "hidden" + id; }
    }
}
namespace Privonex.IPC.SDK.Request
{
    public static partial class Messages
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.Login.Common
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.LoginCore
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.Loginapi.Quota
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.MainSDK.V2.Common
{
    public static partial class StringDecoder
    {
        public static string oiUx03UD9q(int id) { return "hidden" + id; }
    }
}
namespace Privonex.MainSDK.V2.MyModels.Permissions
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.MainSDK.V2.Security
{
    public static partial class StringResources
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.Platform.Client.Modules.ReportPage
{
    public static partial class StringTable
    {
        public static string EUB6NyYlX5(int id) { return "hidden" + id; }
    }
}
namespace Privonex.Platform.Client.Windows.SystemWindow
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.sogouapi
{
    public static partial class ProtectedStrings
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.sogouapi.Api
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.sogouapi.Compression
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.sogouapi.HttpRequest
{
    public static partial class StringTable
    {
        public static string Get(int id) { return "hidden" + id; }
    }
}
namespace Privonex.toutiaoapi.Strings
{
    public static partial class StringDecoder
    {
        public static string Decode(int id) { return "hidden" + id; }
    }
}
