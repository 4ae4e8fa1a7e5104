using System;
using Privonex.Platform.Client.Manager.Control;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using Privonex.MainSDK;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Windows.AddAccount;
using Privonex.Platform.Domain;
using Privonex.AccountWarning.Domain.ApiErrors;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Page;
using Privonex.shenmaapi;
using Privonex.shenmaapi.Model;
using Pro.Common;
using Pro.PlatformVelsalix;
using Pro.PlatformVelsalix.Platform.WinLogonAPI;
using Jw.Common;

namespace Privonex.Platform.Client.Manager.Login
{
    public class VelsalixLoginManager
    {
        #region 客户端登录

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static LoginResult ClientLogin(Window aOwner, string aUserName, out ResAccList oData)
        {
            oData = null;
            LoginResult _Result = new LoginResult();

            try
            {
                Boolean _ReturnResult = false;
                ApiResult<Object> _LoginResult = new ApiResult<object>();
                ResAccList _HandReturnData = null;

                var _Win = new ClientLoginWindow(aUserName, true, LoginFunction);
                _Win.Owner = aOwner;
                _Win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                _Win.ShowDialog(true);

                _ReturnResult = _Win.ReturnResult;
                _LoginResult = _Win.LoginResult;

                // False means the dialog was closed without finishing a login. Result is false
                // with no Code or Message, which callers can tell apart from a failed login.
                if (!_ReturnResult)
                {
                    _Result.Result = false;
                    return _Result;
                }

                // body is an ResAccList only because LoginFunction sets it so on success; the cast
                // depends on that pairing.
                if (_LoginResult.status == ResultStatus.Success && _LoginResult.body != null)
                {
                    _HandReturnData = (ResAccList)_LoginResult.body;
                    oData = _HandReturnData;
                    _Result.Result = true;
                }
                else
                {
                    oData = null;
                    // With no failure detail, the result is false with Code and Message left at
                    // their defaults, unlike ManagerLogin, which reports code 3.
                    if (_LoginResult.header != null &&
                        _LoginResult.header.Failures != null &&
                        _LoginResult.header.Failures.Count > 0)
                    {
                        _Result.Code = _LoginResult.header.Failures[0].code;
                        _Result.Message = ErrorMsg(_LoginResult.header.Failures[0]);
                    }

                    _Result.Result = false;
                }

                return _Result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                // Exceptions from the dialog end up as the raw exception text with no code.
                _Result.Message = ex.Message;
                _Result.Result = false;
                return _Result;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ApiResult<Object> LoginFunction(LoginResultModel b)
        {
            ApiResult<Object> _LoginResult = new ApiResult<object>();

            try
            {
                // Syncing the stored login runs on the thread pool and is not awaited, so
                // registration below proceeds whether or not it succeeds.
                InitSocket(b);

                ResAccList _Account = null;
                if (RuntimeManager.CurrrentAccountList != null)
                {
                    _Account = RuntimeManager.CurrrentAccountList.Find(c => c.Aid == b.AccountID && c.Plat == EPlatform.Velsalix);
                }

                // Only an account not yet loaded for this platform is registered with the service.
                // An existing one is passed to the open pages unchanged, so its token is not
                // refreshed here.
                if (_Account == null)
                {
                    AccAdd _Item = new AccAdd();
                    _Item.Aid = b.AccountID;
                    _Item.AName = b.AccountName;
                    if (!String.IsNullOrEmpty(b.LoginName))
                    {
                        _Item.LName = b.LoginName;
                    }
                    else
                    {
                        _Item.LName = b.AccountName;
                    }
                    _Item.Plat = EPlatform.Velsalix;
                    _Item.Proid = Global.GetPID();
                    _Item.LPwd = b.AccountPassword;
                    Result _Val = ServiceManager.AccAdd(_Item);
                    // A failed registration stops the login before the open pages are told about
                    // the account. The service's status code and description become the first
                    // failure, which ClientLogin turns into the message.
                    if (_Val.status != ResutStatus.Success)
                    {
                        _LoginResult.status = ResultStatus.SystemFail;
                        if (_Val.head != null)
                        {
                            _LoginResult.header = new ApiResHeader();
                            _LoginResult.header.Failures = new List<ApiResFailure>() { new ApiResFailure() { code = _Val.head.s, message = _Val.head.des } };
                        }
                        return _LoginResult;
                    }
                    // The freshly registered values plus the token and app key from the login
                    // result fill a new account record, marked as a standalone app account with no
                    // parent (ParId 0).
                    SetResultData(b, _Item, ref _Account);
                }

                // Every open page is sent the account before the lists are refreshed, so pages do
                // not wait for the reload to learn of it.
                foreach (var _UI in PageRulesManager.GetAllPages())
                {
                    Privonex.IPC.SDK.Models.Req.Req_AddAccount _Val = new Privonex.IPC.SDK.Models.Req.Req_AddAccount();
                    _Val.Account = _Account;
                    Privonex.Platform.Client.Manager.IPC.IpcApi.Account.AddAccount(_UI.Unique, _Val);
                }

                // Both the account list and the recently-used list are reloaded, since a login can
                // change either.
                DataSourceManager.Modules.Account.ToRefresh();
                DataSourceManager.Modules.Recently.ToRefresh();
                _LoginResult.status = ResultStatus.Success;
                _LoginResult.body = _Account;
                return _LoginResult;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ss", ex);
                _LoginResult.status = ResultStatus.SystemFail;
                _LoginResult.header = VelsalixLoginManager.GetSystemFailure(ex.Message);
                return _LoginResult;
            }
        }

        /// <summary>
        /// Fills oData in place, creating it when null. Any exception is only logged, so the caller
        /// may get a partly filled record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetResultData(LoginResultModel b, AccAdd aResult, ref ResAccList oData)
        {
            try
            {
                if (oData == null)
                {
                    oData = new ResAccList();
                }
                oData.AToken = b.Token;
                oData.Aid = aResult.Aid;
                oData.AName = aResult.AName;
                oData.LName = aResult.LName;
                oData.ParId = 0;
                oData.ParName = "";
                oData.Plat = aResult.Plat;
                oData.ARole = AccRole.General;
                oData.Proid = aResult.Proid;
                oData.LPwd = b.AccountPassword;
                oData.AppKey = b.AppKey;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }

        #endregion

        #region 管理端登录

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static LoginResult ManagerLogin(Window aOwner, string aUserName, Boolean aIsRelogin, out List<ResAccList> oData)
        {
            oData = null;
            LoginResult _Result = new LoginResult();

            try
            {
                Boolean _ReturnResult = false;
                ApiResult<Object> _LoginResult = new ApiResult<object>();
                List<ResAccList> _HandReturnData = null;

                ManagerLoginWindow _LoginWin = new ManagerLoginWindow(aUserName, true, aIsRelogin, LoginFunction);
                _LoginWin.Owner = aOwner;
                _LoginWin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                _LoginWin.ShowDialog(true);

                _ReturnResult = _LoginWin.ReturnResult;
                _LoginResult = _LoginWin.LoginResult;

                if (!_ReturnResult)
                {
                    _Result.Result = false;
                    return _Result;
                }

                // On success body is a List<ResAccList>, and it may be empty when the user
                // cancelled the agency selection.
                if (_LoginResult.status == ResultStatus.Success && _LoginResult.body != null)
                {
                    _HandReturnData = (List<ResAccList>)_LoginResult.body;
                    if (_LoginResult.body != null)
                    {
                        oData = _HandReturnData;
                    }
                    _Result.Result = true;
                }
                else
                {
                    oData = null;
                    if (_LoginResult.header != null &&
                        _LoginResult.header.Failures != null &&
                        _LoginResult.header.Failures.Count > 0)
                    {
                        _Result.Code = _LoginResult.header.Failures[0].code;
                        _Result.Message = ErrorMsg(_LoginResult.header.Failures[0]);
                    }
                    else
                    {
                        // Code 3 matches the code GetSystemFailure uses, so callers see one code
                        // for unexplained failures.
                        _Result.Code = 3;
                        _Result.Message = "未知错误";
                    }
                    _Result.Result = false;
                }

                return _Result;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                _Result.Message = ex.Message;
                _Result.Result = false;
                return _Result;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ApiResult<Object> LoginFunction(Window b, LoginResultModel c)
        {
            List<ResAccList> _ReturnData = new List<ResAccList>();
            ApiResult<Object> _LoginResult = new ApiResult<object>();

            try
            {
                // Children are indexed by id so the selected accounts can be paired with their
                // source record. With duplicate ids, the last one wins.
                Dictionary<Int64, ChildrenAccount> _DicChildrenAccounts = new Dictionary<long, ChildrenAccount>();
                if (c.ChildrenAccounts != null && c.ChildrenAccounts.Count > 0)
                {
                    foreach (var _AccItem in c.ChildrenAccounts)
                    {
                        _DicChildrenAccounts[_AccItem.id] = _AccItem;
                    }
                }

                List<ResAccList> _SelectReturnData = new List<ResAccList>();
                // On relogin no selector is shown. The children the service returned are matched
                // by id against the accounts already loaded, and ids not found there are silently
                // dropped.
                if (c.isRelogin)
                {
                    if (c.ChildrenAccounts != null)
                    {
                        foreach (var _CustomerItem in c.ChildrenAccounts)
                        {
                            ResAccList _Result = RuntimeManager.CurrrentAccountList.Find(m => m.Aid == _CustomerItem.id);
                            if (_Result != null)
                            {
                                _SelectReturnData.Add(_Result);
                            }
                        }
                    }
                }
                else
                {
                    Boolean _SelectReturnResult = false;
                    // The selector is a window, so it is created and shown through the main
                    // window's dispatcher; this callback may run off the UI thread. Errors inside
                    // are only logged, which leaves _SelectReturnResult false and is treated as a
                    // cancel.
                    InvokeHelper.Invoke(ControlManager.MainWindow, () =>
                    {
                        try
                        {
                            VelsalixAgentSelectWindow _Win = new VelsalixAgentSelectWindow(c);
                            _Win.Owner = b;
                            _Win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                            _Win.LoadData(c.ChildrenAccounts);
                            _Win.ShowDialog();
                            _SelectReturnResult = _Win.ReturnResult;
                            _SelectReturnData = _Win.ReturnData;
                        }
                        catch (Exception ex)
                        {
                            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
                        }
                    }, "");

                    // Closing the selector without confirming is reported as success with an empty
                    // list, not as a failure. ManagerLogin then returns true with an empty oData.
                    if (!_SelectReturnResult)
                    {
                        _LoginResult.body = new List<ResAccList>();
                        _LoginResult.status = ResultStatus.Success;
                        return _LoginResult;
                    }
                }

                for (int i = 0; i < _SelectReturnData.Count; i++)
                {
                    var _LoginAcc = _SelectReturnData[i];
                    ResAccList _Account = null;
                    if (RuntimeManager.CurrrentAccountList != null)
                    {
                        _Account = RuntimeManager.CurrrentAccountList.Find(m => m.Aid == _LoginAcc.Aid);
                    }
                    // The selector returns accounts built from the agency's children, so each
                    // selected Aid is expected to be a key here; the child record supplies the id
                    // and name written back below.
                    ChildrenAccount _ChildrenAccount = _DicChildrenAccounts[_LoginAcc.Aid];
                    if (_Account != null)
                    {
                        // An account already known at runtime is updated in place rather than
                        // replaced, so every holder of that object sees the new token, app key and
                        // parent name.
                        _LoginAcc = _Account;
                    }
                    SetResultData(c, _ChildrenAccount, ref _LoginAcc);
                    _ReturnData.Add(_LoginAcc);
                }

                foreach (var _UI in PageRulesManager.GetAllPages())
                {
                    Privonex.IPC.SDK.Models.Req.Req_AddAgentAccount _Val = new Privonex.IPC.SDK.Models.Req.Req_AddAgentAccount();
                    // The agency's login name and password travel with the list so receiving pages
                    // can tie the accounts to their parent.
                    _Val.ParName = c.LoginName;
                    _Val.ParLoginPwd = c.AccountPassword;
                    _Val.Platform = EPlatform.Velsalix;
                    _Val.AccountList = _ReturnData;
                    Privonex.Platform.Client.Manager.IPC.IpcApi.Account.AddAgentAccount(_UI.Unique, _Val);
                }

                DataSourceManager.Modules.Account.ToRefresh();
                DataSourceManager.Modules.Recently.ToRefresh();
                _LoginResult.body = _ReturnData;
                _LoginResult.status = ResultStatus.Success;
                return _LoginResult;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("err", ex);
                _LoginResult.status = ResultStatus.SystemFail;
                _LoginResult.header = VelsalixLoginManager.GetSystemFailure(ex.Message);
                return _LoginResult;
            }
        }

        /// <summary>
        /// Overwrites identity and credentials on e, which may be a shared runtime account. ParName
        /// takes the agency login name so the account stays tied to its parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetResultData(LoginResultModel b, ChildrenAccount c, ref ResAccList e)
        {
            try
            {
                e.Aid = c.id;
                e.AName = c.name;
                // Child accounts have no login of their own; the agency's login name is used as
                // LName.
                e.LName = b.LoginName;
                e.AToken = b.Token;
                e.AppKey = b.AppKey;
                e.ParName = b.LoginName;
                e.Plat = EPlatform.Velsalix;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void InitSocket(LoginResultModel b)
        {
            ThreadWorkHelper.Pool(() =>
            {
                Int64 _AccID = b.AccountID;
                // Falls back to the account name when no separate login name was given, the same
                // rule used for LName when the account is registered.
                String _LoginNmae = "";
                if (!String.IsNullOrEmpty(b.LoginName))
                {
                    _LoginNmae = b.LoginName;
                }
                else
                {
                    _LoginNmae = b.AccountName;
                }
                String _AccountPwd = b.AccountPassword;
                AccService _Service = new AccService();
                SM_Logon _LoginRes = new SM_Logon();
                _LoginRes.ln = _LoginNmae;
                _LoginRes.pwd = _AccountPwd;
                _LoginRes.uid = _AccID;

                // Without a password there is nothing to store, so the sync is skipped entirely.
                if (!String.IsNullOrEmpty(_AccountPwd))
                {
                    _Service.SetLogonVelsalix(_LoginRes);
                }
            }, "VelsalixLoginManager.SetLogonVelsalix");
        }

        #region 帮助方法

        /// <summary>
        /// Builds the message shown for a failure. A code known to the platform's error table takes
        /// its local text in place of the server message; any description is appended in 【】
        /// brackets. For example, a known code with description "x" gives "&lt;local text&gt;【x】".
        /// A null failure gives an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static String ErrorMsg(ApiResFailure b)
        {
            String _Result = "";

            try
            {
                if (b != null)
                {
                    if (ErrorManager.Velsalix.ExistErrorCode(b.code))
                    {
                        _Result = ErrorManager.Velsalix.GetErrorMessage(b.code);
                    }
                    else
                    {
                        _Result = b.message;
                    }

                    if (!String.IsNullOrEmpty(b.description))
                    {
                        _Result = _Result + "【" + b.description + "】";
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }

            return _Result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ApiResHeader GetSystemFailure(String aMessage)
        {
            ApiResHeader _Result = new ApiResHeader();
            // Status 3 and failure code 3 mark a local exception rather than a reply from the
            // service. The exception text is kept as the message so ErrorMsg can show it when the
            // code is not in the table.
            _Result.status = 3;
            _Result.Failures = new List<ApiResFailure>();
            try
            {
                ApiResFailure _Val = new ApiResFailure();
                _Val = new ApiResFailure() { code = 3, description = "登录异常", message = aMessage };
                _Result.Failures.Add(_Val);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex);
            }
            return _Result;
        }

        #endregion
    }
}
