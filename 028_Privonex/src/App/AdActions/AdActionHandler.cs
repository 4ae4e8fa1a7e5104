/*
 * Maps an ad trigger's numeric action onto in-app navigation. A platform action switches the
 * current product, and a module action switches the app module; in both cases the target is named
 * by the trigger's data string. An undefined action, empty data, an unparsable name or a thrown
 * exception all end in a result with ActionType NULL and Result false. Result is true only after a
 * switch call has returned.
 */
using Privonex.AdSDK.Model;
using Privonex.AdSDK.Model.Response;
using Privonex.AdSDK.MyEnum;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.Platform.Client.Manager;
using System;
using System.Windows;
using Jw.Common;

namespace App.AdActions
{
    class AdActionHandler
    {
        internal static AdActionResult ExecuteAdAction(Res_Ad_Conf oActionConfig, Res_Ad_Get oActonTrigger)
        {
            try
            {
                // Stays NULL when the trigger's action number is not a defined EAdAction member,
                // so no case below matches and execution falls through to the failure result.
                EAdAction enumValue = EAdAction.NULL;

                //判断核心参数ACTION
                if (Enum.IsDefined(typeof(EAdAction), oActonTrigger.action))
                {
                    enumValue = (EAdAction)oActonTrigger.action;
                }

                //按ACTION分步规则处理
                switch (enumValue)
                {
                    //跳转平台
                    case EAdAction.PLATFORM:
                        {
                            if (!string.IsNullOrEmpty(oActonTrigger.data) && !string.IsNullOrEmpty(oActonTrigger.data))
                            {
                                EProduct enumProduct;

                                // Enum.TryParse accepts member names and numeric strings; the
                                // IsDefined check rejects numbers such as "999", which parse but
                                // name no EProduct member.
                                if (Enum.TryParse(oActonTrigger.data, out enumProduct) && Enum.IsDefined(typeof(EProduct), enumProduct))
                                {
                                    PageRulesManager.SwitchProduct(enumProduct, null, null, true);

                                    return new AdActionResult() { ActionType = EActionResult.PLATFORM, Result = true };
                                }
                            }
                            break;
                        }
                    //跳转模块
                    case EAdAction.MODULE:
                        {
                            if (!string.IsNullOrEmpty(oActonTrigger.data) && !string.IsNullOrEmpty(oActonTrigger.data))
                            {
                                EAppModule enumModule;

                                // Same name-or-number parse as the platform case, applied to
                                // EAppModule; only a defined module reaches SwitchModule and the
                                // successful result.
                                if (Enum.TryParse(oActonTrigger.data, out enumModule) && Enum.IsDefined(typeof(EAppModule), enumModule))
                                {
                                    PageRulesManager.SwitchModule(enumModule);

                                    return new AdActionResult() { ActionType = EActionResult.PLATFORM, Result = true };
                                }
                            }
                            break;
                        }
                }

                // Reached for a NULL action, an empty data string, or data that names no defined
                // member.
                return new AdActionResult() { ActionType = EActionResult.NULL, Result = false };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("HandleActionTrigger 遇到异常", ex);
                return new AdActionResult() { ActionType = EActionResult.NULL, Result = false };
            }
        }
    }
}
