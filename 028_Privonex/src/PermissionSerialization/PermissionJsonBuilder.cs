/*
 * Builds two sample JSON payloads for a data permission. Both hold one statement that allows read
 * but not write on account 1, plans 100 to 102, with no platform set, for the BaiduAds and
 * GoogleAds products. BuildStatementsJson returns the statement list alone. BuildPermissionJson
 * wraps the same list in an account-level permission object. The methods share no state and can be
 * called in any order.
 */
using System.Collections.Generic;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Permissions.V2;
using Pro.Common;
using Jw.Common;

namespace PermissionSerialization
{
    internal class PermissionJsonBuilder
    {

        /// <summary>
        /// Returns a JSON array holding exactly one statement, and each call builds fresh objects.
        /// </summary>
        internal static string BuildStatementsJson()
        {
            //账户权限
            List<DataPermission_Statement> statements = new List<DataPermission_Statement>();
            var vs = new DataPermission_Statement();
            vs.Actions = new List<DataPermission_Action>();
            var vm = new DataPermission_Action();
            vm.Scope = new DataPermission_Scope();
            vm.Scope.AccId = 1;
            vm.Scope.PlanIds = new List<long>() { 100, 101, 102 }; //计划权限
            vm.Scope.Platform = EPlatform.PlatformNone;
            vm.Read = true;
            vm.Write = false;
            vs.Actions.Add(vm);
            vs.Effect = DataPermission_Effect.Allow;
            vs.Products = new List<EProduct>();
            vs.Products.Add(EProduct.BaiduAds);
            vs.Products.Add(EProduct.GoogleAds);

            statements.Add(vs);
            return statements.SerializeObject();//生成JSON
        }

        internal static string BuildPermissionJson()
        {
            Permission_DataPermission p = new Permission_DataPermission();
            p.ScopeLevel = EDataScopeLevel.AccountLevel;

            List<DataPermission_Statement> vscl = new List<DataPermission_Statement>();
            var vs = new DataPermission_Statement();
            vs.Actions = new List<DataPermission_Action>();
            var vm = new DataPermission_Action();
            vm.Scope = new DataPermission_Scope();
            vm.Scope.AccId = 1;
            vm.Scope.PlanIds = new List<long>() { 100, 101, 102 };
            vm.Scope.Platform = EPlatform.PlatformNone;
            vm.Read = true;
            vm.Write = false;
            vs.Actions.Add(vm);

            vs.Effect = DataPermission_Effect.Allow;
            vs.Products = new List<EProduct>();
            vs.Products.Add(EProduct.BaiduAds);
            vs.Products.Add(EProduct.GoogleAds);

            vscl.Add(vs);
            // The statement list is serialized on its own first and stored as text in Statements.
            // It is then serialized again inside the wrapper, so the result carries JSON text
            // within JSON rather than a plain nested object.
            p.Statements = vscl.SerializeObject();
            return p.SerializeObject();
        }
    }
}
