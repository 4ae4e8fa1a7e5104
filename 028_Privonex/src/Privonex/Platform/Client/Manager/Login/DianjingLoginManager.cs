using System;
using Privonex.Platform.Client.Manager.Control;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using Privonex.MainSDK;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.IPC.SDK.Models.Req;
using Pro.PlatformQH360.LoginWindow;
using Pro.ZENRIRIA.Common;
using Privonex.Platform.Domain.Common;
using Pro.PlatformQH360;
using Privonex.Platform.Client.Windows.AddAccount;
using Privonex.Platform.Client.Manager.IPC;
using Pro.ZENRIRIA.Model.Response.AccountResponse;
using Privonex.Platform.Domain.Models;
using Jw.Common;

namespace Privonex.Platform.Client.Manager.Login
{
    /// <summary>
    /// 账号相关业务处理工具
    /// </summary>
    public class DianjingLoginManager
    {
        #region 1、客户用户登录

        /// <summary>登录</summary>
        /// <param name="aOwner">父窗体</param>
        /// <param name="aUserName">登录账号名</param>
        /// <param name="oData"></param>
        public static LoginResult ClientLogin(Window aOwner, string aUserName, out ResAccList oData)
        {
            oData = null;
            LoginResult result = new LoginResult();
            try
            {
                //1、登录操作
                bool isLoginResult = false;
                APIResult _LoginResult = new APIResult();
                OAuthLoginWindow login = new OAuthLoginWindow(aUserName, (ClientLoginModel aLoginData) =>
                {
                    APIResult ff = new APIResult();
                    try
                    {
                        //本地
                        DianjingLoginManager.LocalAccount(aLoginData);

                        //成功返回
                        ResAccList model = null;
                        if (RuntimeManager.CurrrentAccountList != null)
                            model = RuntimeManager.CurrrentAccountList.Find(a => a.Aid == aLoginData.accountinfo.uid && a.Plat == EPlatform.Dianjing);
                        if (model == null)
                        {
                            //当前账号列表中找不到账号信息，说明是第一次登录成功，需要添加账号
                            MainSDK.V2.MyModels.User.AccAdd account_model = new MainSDK.V2.MyModels.User.AccAdd();
                            account_model.Aid = aLoginData.accountinfo.uid;
                            account_model.AName = aLoginData.accountinfo.userName;
                            if (!string.IsNullOrEmpty(aLoginData.login_name))
                                account_model.LName = aLoginData.login_name;
                            else
                                account_model.LName = aLoginData.accountinfo.userName;
                            account_model.Plat = EPlatform.Dianjing;
                            account_model.Proid = Global.GetPID();
                            account_model.LPwd = aLoginData.login_password;
                            var resModel = ServiceManager.AccAdd(account_model);
                            if (resModel.status == MainSDK.V2.MyEnums.ResutStatus.Success)
                            {
                                DianjingLoginManager.LocalAccountNewMapping(aLoginData, account_model, ref model);
                            }
                            else
                            {
                                ff.Status = ResultStatus.Failure;
                                ff.Failures = new List<FailureItem>();
                                FailureItem f = new FailureItem();
                                if (resModel.head != null)
                                {
                                    f.code = resModel.head.s;
                                    f.desc = resModel.head.des;
                                }
                                ff.Failures.Add(f);
                                return ff;
                            }
                        }
                        foreach (var item in PageRulesManager.GetAllPages())
                        {
                            Req_AddAccount reqModel = new Req_AddAccount();
                            reqModel.Account = model;
                            IpcApi.Account.AddAccount(item.Unique, reqModel);
                        }
                        //推送给前端
                        DataSourceManager.Modules.Account.ToRefresh(false, null, true);
                        DataSourceManager.Modules.Recently.ToRefresh(false, null, true);

                        ff.Status = ResultStatus.Success;
                        ff.Data = model;
                        return ff;
                    }
                    catch (Exception ex)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                        ff.Status = ResultStatus.Failure;
                        ff.Failures = new List<FailureItem>() { new FailureItem() { code = 0, desc = ex.Message } };
                        return ff;
                    }
                });
                login.Owner = aOwner;
                login.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                login.ShowDialog();

                isLoginResult = login.ReturnResult;
                _LoginResult = login.LoginResult;

                if (!isLoginResult)
                {
                    result.Result = false;
                    return result;
                }

                if (_LoginResult.Status == ResultStatus.Success)
                {
                    ResAccList acc = (ResAccList)_LoginResult.Data;
                    oData = acc;

                    result.Result = true;
                }
                else
                {
                    oData = null;
                    if (_LoginResult.Failures != null)
                    {
                        result.Code = DianjingLoginManager.GetFailureCode(_LoginResult.Failures);
                        result.Message = DianjingLoginManager.GetFailureMessage(_LoginResult.Failures);
                    }
                    result.Result = false;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                result.Message = ex.Message;
                result.Result = false;
                return result;
            }

            return result;
        }

        private static void LocalAccount(ClientLoginModel aLoginData)
        {
            //写账号登录信息
            ThreadWorkHelper.Pool(() =>
            {
                long aId = aLoginData.accountinfo.uid;
                string userName = "";
                if (!string.IsNullOrEmpty(aLoginData.login_name))
                    userName = aLoginData.login_name;
                else
                    userName = aLoginData.accountinfo.userName;
                string loginpwd = aLoginData.login_password;
                AccService api = new AccService();
                MainSDK.V2.MyModels.Acc.DJ_Logon model = new MainSDK.V2.MyModels.Acc.DJ_Logon();
                model.uid = aId;
                model.ln = userName;
                model.pwd = loginpwd;
                if (!string.IsNullOrEmpty(loginpwd))
                    api.SetLogonDianjing(model);
            });
        }

        /// <summary>
        /// 第一次使用本地账号操作
        /// </summary>
        /// <param name="aLoginData"></param>
        /// <param name="aAddModel"></param>
        /// <param name="aReturn"></param>
        private static void LocalAccountNewMapping(ClientLoginModel aLoginData, MainSDK.V2.MyModels.User.AccAdd aAddModel, ref ResAccList aReturn)
        {
            try
            {
                if (aReturn == null)
                    aReturn = new ResAccList();
                aReturn.AToken = aLoginData.access_token;
                aReturn.Aid = aAddModel.Aid;
                aReturn.AName = aAddModel.AName;
                aReturn.LName = aAddModel.LName;
                aReturn.ParId = 0;
                aReturn.ParName = "";
                aReturn.Plat = aAddModel.Plat;
                aReturn.ARole = AccRole.General;
                aReturn.Proid = aAddModel.Proid;
                aReturn.LPwd = aLoginData.login_password;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账号处理失败DJ_1..", ex);
            }
        }      
        #endregion

        #region 2、代理用户登录

        /// <summary>登录</summary>
        /// <param name="aOwner">父窗体</param>
        /// <param name="aUserName">登录账号名</param>
        /// <param name="aIsRelogin">是否是已登录过之后的再次登录</param>
        /// <param name="oData"></param>
        public static LoginResult ManagerLogin(Window aOwner, string aUserName, bool aIsRelogin, out List<ResAccList> oData)
        {
            oData = null;
            LoginResult result = new LoginResult();
            try
            {
                //1、登录操作
                APIResult _LoginResult = new APIResult();
                bool isLoginResult = false;
                ManagerLoginWindow login = new ManagerLoginWindow(aUserName, aIsRelogin, (Window aOwner1,ManagerLoginModel aLoginData) =>
                    {
                        List<ResAccList> _ReturnData = new List<ResAccList>();
                        List<ResAccList> _SelectReturnData = new List<ResAccList>();
                        APIResult ff = new APIResult();
                        try
                        {
                            Dictionary<long, ManagerLoginItem> custMap = new Dictionary<long, ManagerLoginItem>();
                            if (aLoginData.customerList != null && aLoginData.customerList.Count > 0)
                            {
                                foreach (var item in aLoginData.customerList)
                                {
                                    custMap[item.uid] = item;
                                }
                            }

                            if(aLoginData.isRelogin)
                            {
                                if (aLoginData.customerList != null)
                                {
                                    foreach (var item in aLoginData.customerList)
                                    {
                                        ResAccList model = null;
                                        if (RuntimeManager.CurrrentAccountList != null)
                                            model = RuntimeManager.CurrrentAccountList.Find(a => a.Aid == item.uid && a.Plat == EPlatform.Dianjing);
                                        if (model != null)
                                            _SelectReturnData.Add(model);
                                    }
                                }
                            }
                            else
                            {
                                //选择客服
                                bool isSelectAccount = false;
                                
                                InvokeHelper.Invoke(ControlManager.MainWindow, () =>
                                    {
                                        try
                                        {
                                            DianjingAgentSelectWindow resultWindow = new DianjingAgentSelectWindow(aLoginData);
                                            resultWindow.Owner = aOwner1;
                                            resultWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                                            resultWindow.LoadData(aLoginData.customerList);
                                            resultWindow.ShowDialog();
                                            isSelectAccount = resultWindow.ReturnResult;
                                            _SelectReturnData = resultWindow.ReturnData;
                                        }
                                        catch (Exception ex)
                                        {
                                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                                        }
                                    });

                                if (!isSelectAccount)
                                {
                                    ff.Data = new List<ResAccList>();
                                    ff.Status = ResultStatus.Success;
                                    return ff;
                                }                                
                            }

                            for (int i = 0; i < _SelectReturnData.Count; ++i)
                            {
                                ResAccList _LoginAcc = _SelectReturnData[i];
                                ResAccList model = null;
                                if (RuntimeManager.CurrrentAccountList != null)
                                    model = RuntimeManager.CurrrentAccountList.Find(a => a.Aid == _LoginAcc.Aid && a.Plat == EPlatform.Dianjing);
                                if (model != null)
                                    _LoginAcc = model;
                                //客服账号信息
                                ManagerLoginItem _CustomerItem = custMap[_LoginAcc.Aid];
                                //账号处理操作
                                DianjingLoginManager.LocalAccountNew(aLoginData, _CustomerItem, ref _LoginAcc);

                                _ReturnData.Add(_LoginAcc);
                            }

                            foreach (var item in PageRulesManager.GetAllPages())
                            {
                                Req_AddAgentAccount reqModel = new Req_AddAgentAccount();
                                reqModel.ParName = aLoginData.login_name;
                                reqModel.ParLoginPwd = aLoginData.login_password;
                                reqModel.Platform = EPlatform.Dianjing;
                                reqModel.AccountList = _ReturnData;
                                IpcApi.Account.AddAgentAccount(item.Unique, reqModel);
                            }
                            //推送给前端
                            DataSourceManager.Modules.Account.ToRefresh(false, null, true);
                            DataSourceManager.Modules.Recently.ToRefresh(false, null, true);

                            ff.Data = _ReturnData;
                            ff.Status = ResultStatus.Success;
                            return ff;
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("电鲸代理商登录处理失败", ex);
                            ff.Status = ResultStatus.Failure;
                            ff.Failures = new List<FailureItem>() { new FailureItem() { code = 0, desc = ex.Message } };
                        }

                        return ff;
                    });
                login.Owner = aOwner;
                login.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                login.ShowDialog();

                isLoginResult = login.ReturnResult;
                _LoginResult = login.LoginResult;
                if (!isLoginResult)
                {
                    result.Result = false;
                    return result;
                }

                if (_LoginResult.Status == ResultStatus.Success)
                {
                    List<ResAccList> acc = (List<ResAccList>)_LoginResult.Data;

                    if (_LoginResult.Data != null)
                    {
                        oData = acc;

                    }
                    result.Result = true;
                }
                else
                {
                    oData = null;
                    if (_LoginResult.Failures != null)
                    {
                        result.Code = DianjingLoginManager.GetFailureCode(_LoginResult.Failures);
                        result.Message = DianjingLoginManager.GetFailureMessage(_LoginResult.Failures);
                    }
                    result.Result = false;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                result.Message = ex.Message;
                result.Result = false;
                return result;
            }

            return result;
        }

        private static void LocalAccountNew(ManagerLoginModel aLoginData, ManagerLoginItem aCustomerItem, ref ResAccList aReturn)
        {
            try
            {
                aReturn.Aid = aCustomerItem.uid;
                aReturn.AName = aCustomerItem.userName;
                aReturn.LName = aLoginData.login_name;
                aReturn.AToken = aCustomerItem.accessToken;
                aReturn.ParName = aLoginData.login_name;
                aReturn.Plat = EPlatform.Dianjing;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账号处理失败DJ_1..", ex);
            }
        }

        #endregion

        //获取错误码
        public static long GetFailureCode(List<FailureItem> aFails)
        {
            try
            {
                if (aFails != null && aFails.Count > 0 && aFails[0] != null)
                {
                    return aFails[0].code;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
            return 0;
        }

        public static string GetFailureMessage(List<FailureItem> aFails)
        {
            string returnString = "";
            try
            {
                if (aFails != null && aFails.Count > 0)
                {
                    foreach (var item in aFails)
                    {
                        if (item != null)
                        {
                            if (Privonex.AccountWarning.Domain.ApiErrors.ErrorManager.Dianjing.ExistErrorCode(item.code))
                            {
                                string message = Privonex.AccountWarning.Domain.ApiErrors.ErrorManager.Dianjing.GetErrorMessage(item.code);
                                returnString += " 错误码:" + message;
                            }
                            if (!string.IsNullOrEmpty(item.message))
                            {
                                returnString += "[" + item.message + "]";
                            }
                            else if (!string.IsNullOrEmpty(item.desc))
                            {
                                returnString += "[" + item.desc + "]";
                            }
                            returnString += " ";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
            return returnString;
        }
    }

}
