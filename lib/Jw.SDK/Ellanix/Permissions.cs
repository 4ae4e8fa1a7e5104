using System;
using System.Collections.Generic;
using Jw.Common;
using Jw.SDK.Ellanix.Per;
using Jw.SDK.Ellanix.V4;

namespace Jw.SDK.Ellanix.Per
{
    /// <summary>A permission reply: Details holds the JSON of the permission object.</summary>
    public class ResPersResponse
    {
        public string Details { get; set; }
    }

    /// <summary>One feature right of the user, valid until EDate.</summary>
    public class PerItemResponse
    {
        public DateTime EDate { get; set; }
    }
}

namespace Jw.SDK.Ellanix.User
{
    /// <summary>The user's data scope (JSON in ResPersResponse.Details).</summary>
    public class Permission_DataPermission { }

    /// <summary>The user's ad-platform rights for a product (JSON in ResPersResponse.Details).</summary>
    public class Permission_Platform { }

    /// <summary>The user's Kuaishou rights (JSON in ResPersResponse.Details).</summary>
    public class Permission_KuaiShou { }
}

namespace Jw.SDK.Ellanix.UserService
{
    public static class ApiClient
    {
        public static UserApi UserApi { get; } = new UserApi();
    }

    /// <summary>
    /// The user and permission calls of the account service (EllanixConfig's host and token). Each gives false
    /// with the reply's message when the call fails, so no right is assumed without the server.
    /// </summary>
    public class UserApi
    {
        public bool GetUser(out ResPersResponse aResult, out string aFailMsg) { return Call("user", out aResult, out aFailMsg); }

        public bool GetParenentUser(out ResPersResponse aResult, out string aFailMsg) { return Call("user/parent", out aResult, out aFailMsg); }

        public bool GetDataPer(out ResPersResponse aResult, out string aFailMsg) { return Call("per/data", out aResult, out aFailMsg); }

        public bool GetPermissions(out List<PerItemResponse> aResult, out string aFailMsg) { return Call("per/items", out aResult, out aFailMsg); }

        public bool GetPermission_Platform(EProduct aProduct, out ResPersResponse aResult, out string aFailMsg)
        {
            return Call("per/platform?product=" + (int)aProduct, out aResult, out aFailMsg);
        }

        private static bool Call<T>(string aPath, out T aResult, out string aFailMsg)
        {
            Result<T> _Res = EllanixConfig.Get<T>(aPath);
            aResult = _Res.Data;
            aFailMsg = _Res.Msg;
            return _Res.Status == ResutStatus.Success;
        }
    }
}
