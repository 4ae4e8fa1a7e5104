/*
 * Wraps the SDK's UserService for account work: reading the current user, logging on, registering
 * or binding a mobile number, adding a child agent account, checking whether a number is
 * registered, sending an SMS code, saving the user and resetting a password. Every method is
 * static and follows one pattern. It sets its out parameters to defaults, fills a request model,
 * calls a new UserService, and turns the Result's status and head code into a bool and a message.
 * No state is shared between calls. Exceptions are caught, written to the main log, and reported
 * as false with the default message.
 */
using log4net;
using System;
using System.Runtime.CompilerServices;
using Jw.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using LoggerProvider;
using TextMeasurement;
using App.Login;

namespace AccountGateway
{
    /// <summary>
    /// </summary>
    internal class UserAccountClient
    {
        #region 用户信息

        /// <summary>
        ///     获取用户信息
        /// </summary>
        /// <returns>
        ///     <see cref="bool" /> true 成功标识
        /// </returns>
        /// <param name="info">用户缓存对象</param>
        /// <param name="msg">信息 成功:空 失败:原因</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static bool GetUserInfo(out Info info, out string msg)
        {
            // Out values are set before the try so that every return path has them, including the
            // catch. On success msg keeps this default, so callers should read msg only when the
            // method returns false.
            info = null;

            msg = "出错";

            try
            {
                // Each call builds its own UserService. The Result carries a status, a head with a
                // code (s) and a description (des), and a typed body.
                Privonex.MainSDK.V2.Result<Info> r = new Privonex.MainSDK.V2.Api.UserService().Info();

                // Success is the only status treated as success. Every other status returns false.
                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    info = r.body;
                    return true;
                }

                // SystemFailure is turned into the fixed text "UserNoLogin". Callers can compare
                // against that string instead of parsing a server message.
                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.SystemFailure)
                {
                    msg = "UserNoLogin";
                }
                else
                {
                    // Only non-error failures are logged here. The SystemFailure status that yields
                    // "UserNoLogin" is not written to the log.
                    msg = string.Format("SERVER 错误:[{0}][{1}]", r.head.des, r.head.s);

                    // The whole Result is serialized to JSON, so the log keeps the status, head
                    // and body together for diagnosis.
                    LogHost.Current().MainLog().Error("SERVER 错误:" + MyJson.SerializeObject(r));
                }

                return false;
            }
            catch (Exception by)
            {
                // Any exception reaches this handler, including one thrown while building the
                // service or serializing the result. The caller then gets false with msg still
                // "出错".
                LogHost.Current().MainLog().Error("出错", by);
                return false;
            }
        }
        #endregion


        #region 通用
        /// <summary>
        ///     获取用户信息
        /// </summary>
        /// <returns>
        ///     <see cref="bool" /> true 成功标识
        /// </returns>
        /// <param name="cache">用户缓存对象</param>
        /// <param name="msg">信息 成功:空 失败:原因</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static bool GetCurrentUser(out MUserCache cache, out string msg)
        {
            // Same flow as GetUserInfo, but it returns the MUserCache from GetUser. Unlike
            // GetUserInfo, the error log below runs for SystemFailure as well as for other
            // failures.
            cache = null;

            msg = "出错";

            try
            {
                Privonex.MainSDK.V2.Result<MUserCache> r = new Privonex.MainSDK.V2.Api.UserService().GetUser();

                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    cache = r.body;
                    return true;
                }

                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.SystemFailure)
                {
                    msg = "UserNoLogin";
                }
                else
                {
                    // The description comes before the code. For example, des "x" and s 5 give
                    // "SERVER 错误:[x][5]".
                    msg = string.Format("SERVER 错误:[{0}][{1}]", r.head.des, r.head.s);
                }

                LogHost.Current().MainLog().Error("SERVER 错误:" + MyJson.SerializeObject(r));
                return false;
            }
            catch (Exception by)
            {
                LogHost.Current().MainLog().Error("出错", by);
                return false;
            }
        }

        /// <summary>
        /// 代理商入驻操作
        /// </summary>
        /// <param name="product">当前业务产品</param>
        /// <param name="agName">代理商名称</param>
        /// <param name="AgCode">入驻码</param>
        /// <param name="agid">成功代理商Agid</param>
        /// <param name="msg">信息 成功:空 失败:原因</param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static bool AddChildAccount(Jw.Common.EProduct product, string agName, string AgCode, out long agid, out string msg)
        {
            // agid stays 0 unless a failing result carries a head.
            agid = 0;

            msg = "出错";

            try
            {
                Privonex.MainSDK.V2.MyModels.User.UserAddChild p = new Privonex.MainSDK.V2.MyModels.User.UserAddChild();

                p.AgName = agName;
                p.Code = AgCode;
                // The product enum is sent as its integer value.
                p.SProid = (int)product;

                Privonex.MainSDK.V2.Api.UserService s = new Privonex.MainSDK.V2.Api.UserService();

                Privonex.MainSDK.V2.Result r = s.UserAddChild(p);

                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    // On success the method returns true at once, and agid stays 0.
                    return true;
                }
                else
                {
                    if (r.head != null)
                    {
                        // On failure with a head, agid receives the head's s value and msg
                        // receives the server's description verbatim, not a formatted text.
                        agid = r.head.s;
                        msg = r.head.des;
                    }
                    else
                    {
                        msg = string.Format("SERVER 错误:[{0}][{1}]", r.head.des, r.head.s);
                    }
                }

                // Every non-success path that gets this far is logged with the full serialized
                // result before it returns false.
                LogHost.Current().MainLog().Error("SERVER 错误:" + MyJson.SerializeObject(r));
                return false;
            }
            catch (Exception by)
            {
                LogHost.Current().MainLog().Error("出错", by);
                return false;
            }
        }

        /// <summary>
        /// 用户注册
        /// </summary>
        /// <param name="product">当前业务产品</param>
        /// <param name="mob">手机号</param>
        /// <param name="pwd">密码</param>
        /// <param name="uid">用户uid</param>
        /// <param name="msg">信息 成功:空 失败:原因</param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static bool RegisterByMobile(Jw.Common.EProduct product, string mob, string pwd, out long uid, out string msg)
        {
            // uid follows the same rule as agid in AddChildAccount: 0 on success, and the head's s
            // value on a failure that has a head.
            uid = 0;
            msg = "出错";

            try
            {
                Privonex.MainSDK.V2.MyModels.User.Register p = new Privonex.MainSDK.V2.MyModels.User.Register();

                // IsM is set to true for this request, as it also is in BindMobileAccount.
                p.IsM = true;

                p.Mob = mob;
                // As in AddChildAccount, the product is passed as its integer value.
                p.SProid = (int)product;
                p.Pwd = pwd;

                Privonex.MainSDK.V2.Api.UserService s = new Privonex.MainSDK.V2.Api.UserService();

                Privonex.MainSDK.V2.Result r = s.Register(p);

                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    // A successful registration returns true with uid still 0. This method never
                    // takes the new user's id from the result.
                    return true;
                }
                else
                {
                    if (r.head != null)
                    {
                        uid = r.head.s;
                        // A failure with a head returns the server's description as msg, the same
                        // way AddChildAccount does.
                        msg = r.head.des;
                    }
                    else
                    {
                        if (r.head.s == 100805L)
                        {
                            msg = "用户ID不能为空";
                        }
                        else if (r.head.s == 100806L)
                        {
                            msg = "密码不能为空";
                        }
                        else
                        {
                            msg = string.Format("SERVER 错误:[{0}][{1}]", r.head.des, r.head.s);
                        }
                    }
                }

                LogHost.Current().MainLog().Error("SERVER 错误:" + MyJson.SerializeObject(r));
                return false;
            }
            catch (Exception by)
            {
                LogHost.Current().MainLog().Error("出错", by);
                return false;
            }
        }



        /// <summary>
        /// 绑定手机号
        /// </summary>
        /// <param name="product">当前业务产品</param>
        /// <param name="mob">手机号</param>
        /// <param name="code">验证码</param>
        /// <param name="pwd">密码</param>
        /// <param name="uid">用户uid</param>
        /// <param name="msg">信息 成功:空 失败:原因</param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static bool BindMobileAccount(Jw.Common.EProduct product, string mob,string code, string pwd, out long uid, out string msg)
        {
            // This method's default message is "认证失败" rather than the "出错" the others use. That
            // default is what the catch path reports.
            msg = "认证失败";
            uid = 0;
            try
            {

                // The request carries the verification code, the mobile number and the password.
                Privonex.MainSDK.V2.MyModels.User.BindMobile p = new Privonex.MainSDK.V2.MyModels.User.BindMobile();

                p.Code = code;
                p.IsM = true;
                p.Mob = mob;
                p.Pwd = pwd;


                Privonex.MainSDK.V2.Api.UserService s = new Privonex.MainSDK.V2.Api.UserService();

                Privonex.MainSDK.V2.Result r = s.BindMobile(p);

                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    // On success uid stays 0.
                    return true;
                }
                else
                {
                    // The head is read directly here. Codes 100805 and 100806 get fixed texts, and
                    // any other code is formatted with its description and value.
                    if (r.head.s == 100805L)
                    {
                        msg = "用户ID不能为空";
                    }
                    else if (r.head.s == 100806L)
                    {
                        msg = "密码不能为空";
                    }
                    else
                    {
                        msg = string.Format("SERVER 错误:[{0}][{1}]", r.head.des, r.head.s);
                    }
                }

                // Every failing result is logged in full before false is returned.
                LogHost.Current().MainLog().Error("SERVER 错误:" + MyJson.SerializeObject(r));
                return false;
            }
            catch (Exception by)
            {
                LogHost.Current().MainLog().Error("出错", by);
                return false;
            }
        }

        /// <summary>
        /// 验证手机号是否已注册
        /// </summary>
        /// <param name="mob">手机号</param>
        /// <param name="registered">是否已注册</param>
        /// <param name="msg">信息 成功:空 失败:原因</param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static bool CheckMobileRegistered(string mob, out bool registered, out string msg)
        {
            // registered is true only when the head reports one of the two codes checked below.
            registered = false;
            msg = "出错";

            try
            {
                // The format check runs before any service call. A number passes only if it has
                // exactly 11 digits and its first character is '1'. For example, "12345678901"
                // passes, and a 10-digit string fails on length and returns false with "手机号格式错误".
                if (!TextUtilities.IsAllDigits(mob) || mob.Length != 11 || mob[0] != '1')
                {
                    msg = "手机号格式错误";
                    return false;
                }

                Privonex.MainSDK.V2.MyModels.User.IsMobile p = new Privonex.MainSDK.V2.MyModels.User.IsMobile();

                p.Mob = mob;

                Privonex.MainSDK.V2.Result r = new Privonex.MainSDK.V2.Api.UserService().IsMobile(p);

                // These two codes are checked before the status. Either one marks the number as
                // registered and returns true, whatever the status says.
                if (r.head != null)
                {
                    if (r.head.s == 100102L || r.head.s == 100103L)
                    {
                        registered = true;
                        return true;
                    }
                }

                // When the service reports Success, that means the number is not registered. The
                // method then returns false with "该手机号未注册", so false here means either an
                // unregistered number or a failure, and only msg tells them apart.
                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    if (r.head != null)
                    {
                        msg = "该手机号未注册";
                    }

                    // Even the "not registered" outcome is written to the error log, but only msg
                    // is logged here, not the serialized result.
                    LogHost.Current().MainLog().Error("SERVER 错误:" + msg);
                }
                else
                {
                    // Code 100101 gets its own message. Every other failing code is reported by
                    // value only, without the server description.
                    if (r.head.s == 100101L)
                    {
                        msg = "该手机号已注册为代理商";
                    }
                    else
                    {
                        msg = string.Format("SERVER 错误:[{0}]", r.head.s);
                    }

                    // Only the non-success branch logs the full serialized result.
                    LogHost.Current().MainLog().Error("SERVER 错误:" + MyJson.SerializeObject(r));
                }

                return false;
            }
            catch (Exception by)
            {
                LogHost.Current().MainLog().Error("出错", by);
                return false;
            }
        }

        /// <summary>
        /// 验证手机号是否注册
        /// </summary>
        /// <param name="mob">手机号</param>
        /// <param name="appRe">验证结果</param>
        /// <param name="msg">信息 成功:空 失败:原因</param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static bool GetRegisteredStatus(string mob, out Privonex.Login.Enums.ERegistedStatus appRe, out string msg)
        {
            // appRe starts as Not. It keeps that value on every false return, and on the Success
            // path it is set to Not again.
            appRe = Privonex.Login.Enums.ERegistedStatus.Not;
            msg = "出错";

            try
            {
                // This is the same 11-digit, leading-'1' check as in CheckMobileRegistered. It
                // returns false before the service is called.
                if (!TextUtilities.IsAllDigits(mob) || mob.Length != 11 || mob[0] != '1')
                {
                    msg = "手机号格式错误";
                    return false;
                }

                Privonex.MainSDK.V2.MyModels.User.IsMobile p = new Privonex.MainSDK.V2.MyModels.User.IsMobile();

                p.Mob = mob;

                Privonex.MainSDK.V2.Api.UserService s = new Privonex.MainSDK.V2.Api.UserService();


                Privonex.MainSDK.V2.Result r = s.IsMobile(p);

                // This method reads the same service call differently: Success means Not and returns
                // true, and only the 100102/100103 codes below mark an existing account.
                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    appRe = Privonex.Login.Enums.ERegistedStatus.Not;
                    return true;
                }
                else
                {
                    // Code 100101 is a failure with a fixed message. 100102 and 100103 are read as
                    // successful outcomes that carry a status.
                    if (r.head.s == 100101L)
                    {
                        msg = "您输入的手机号的代理商已存在";
                    }
                    else if (r.head.s == 100102L)
                    {
                        // For example, a non-success result with head.s 100102 sets appRe to
                        // Registed and returns true, and msg keeps its "出错" default.
                        appRe = Privonex.Login.Enums.ERegistedStatus.Registed;
                        return true;
                    }
                    else if (r.head.s == 100103L)
                    {
                        // Code 100103 maps to SetPassword and also returns true.
                        appRe = Privonex.Login.Enums.ERegistedStatus.SetPassword;
                        return true;
                    }
                    else
                    {
                        // Unlisted codes are reported by value only, for example "SERVER 错误:[7]"
                        // for code 7.
                        msg = string.Format("SERVER 错误:[{0}]", r.head.s);
                    }

                    // The log runs only on the two false branches, never for the three true
                    // outcomes.
                    LogHost.Current().MainLog().Error("SERVER 错误:" + MyJson.SerializeObject(r));
                    return false;
                }
            }
            catch (Exception by)
            {
                LogHost.Current().MainLog().Error("出错", by);
                return false;
            }
        }


        /// <summary>
        /// 根据手机号发送验证
        /// </summary>
        /// <param name="mob">手机号</param>
        /// <param name="st">验证结果</param>
        /// <param name="code">返回code</param>
        /// <param name="msg">信息 成功:空 失败:原因</param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static bool SendSmsCode(string mob, Privonex.MainSDK.V2.MyModels.User.SmsType st, out string code, out string msg)
        {
            // code starts empty and is filled only from a non-null body on success.
            code = string.Empty;
            msg = "出错";

            try
            {

                Privonex.MainSDK.V2.Api.UserService s = new Privonex.MainSDK.V2.Api.UserService();

                Privonex.MainSDK.V2.MyModels.User.SendSms p = new Privonex.MainSDK.V2.MyModels.User.SendSms();

                p.Mob = mob;
                // The SMS type is passed through unchanged. The service decides what the type
                // means.
                p.ST = st;

                Privonex.MainSDK.V2.Result<Privonex.MainSDK.V2.MyModels.User.ResSendSms> r = s.SendSms(p);

                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {

                    // A Success status alone is not enough: the code comes from the body, so a null
                    // body is logged and reported as a failure with the generic message.
                    if (r.body != null)
                    {
                        // The body's Code is returned to the caller, who can compare it with what
                        // the user types in.
                        code = r.body.Code;
                        return true;
                    }
                    else
                    {
                        // This branch logs the mobile number with a fixed text, then returns false
                        // with the generic message.
                        LogHost.Current().MainLog().Error("发送成功，但是返回试剂为空手机号:" + mob + " 发送次数过于频繁!");
                        msg = "出错";
                        return false;
                    }

                }
                else
                {
                    // Codes 100301 to 100304 get fixed messages. Any other code becomes
                    // "服务器错误[s]", with no description.
                    if (r.head.s == 100301L)
                    {
                        msg = "该手机号发送过于频繁";
                    }
                    else if (r.head.s == 100302L)
                    {
                        msg = "该手机号已超过每日发送上线，请24中后再次尝试";
                    }
                    else if (r.head.s == 100303L)
                    {
                        msg = "该手机已经被注册为佣金账户";
                    }
                    else if (r.head.s == 100304L)
                    {
                        msg = "该手机号未被注册用户体系";
                    }
                    else
                    {
                        msg = string.Format("服务器错误[{0}]", r.head.s);
                    }

                    // Each failing status is logged with the full serialized result before false
                    // is returned.
                    LogHost.Current().MainLog().Error("SERVER 错误:" + MyJson.SerializeObject(r));
                    return false;
                }
            }
            catch (Exception by)
            {
                LogHost.Current().MainLog().Error("出错", by);
                return false;
            }
        }


        /// <summary>
        /// 设置用户
        /// </summary>
        /// <param name="user">用户</param>
        /// <param name="msg">信息 成功:空 失败:原因</param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static bool SaveUserProfile(Privonex.MainSDK.V2.MyModels.User.MUserCacheItem user, out string msg)
        {
            // This method's default message is "注销失败". It is kept on success and reported by the
            // catch path.
            msg = "注销失败";

            try
            {
                Privonex.MainSDK.V2.MyModels.User.SetUser p = new Privonex.MainSDK.V2.MyModels.User.SetUser();

                // Only Agid and Uid are copied from the cached item. If user is null, reading them
                // throws, and the catch returns false.
                p.Agid = user.Agid;
                p.Uid = user.Uid;

                Privonex.MainSDK.V2.Api.UserService s = new Privonex.MainSDK.V2.Api.UserService();


                Privonex.MainSDK.V2.Result r = s.SetUser(p);

                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    // Success returns true with msg still "注销失败", so callers must go by the bool.
                    return true;
                }
                else
                {
                    // Same split as GetUserInfo: the SystemFailure status becomes "UserNoLogin", and
                    // anything else becomes the server code alone.
                    if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.SystemFailure)
                    {
                        msg = "UserNoLogin";
                    }
                    else
                    {
                        // Unlike GetUserInfo, a non-SystemFailure failure here reports only the
                        // code, not the description.
                        msg = string.Format("SERVER 错误:[{0}]", r.head.s);
                    }
                    LogHost.Current().MainLog().Error("SERVER 错误:" + MyJson.SerializeObject(r));
                    return false;
                }
            }
            catch (Exception by)
            {
                LogHost.Current().MainLog().Error("出错", by);
                return false;
            }
        }

        /// <summary>
        /// 登陆
        /// </summary>
        /// <param name="un">登陆账号</param>
        /// <param name="pwd">密码</param>
        /// <param name="cache">用户缓存对象</param>
        /// <param name="msg">信息 成功:空 失败:原因</param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static bool LogOn(string un, string pwd, out Privonex.MainSDK.V2.MyModels.User.MUserCache cache, out string msg)
        {
            // cache is null on every false return and is set only from a Success body.
            msg = "登陆失败";
            cache = null;

            try
            {
                Privonex.MainSDK.V2.MyModels.User.Logon user = new Privonex.MainSDK.V2.MyModels.User.Logon();

                // The product id comes from LoginController.Product, not from a parameter, so it
                // must be set before LogOn is called.
                user.Proid = (int)LoginController.Product;
                user.UN = un;
                user.Pwd = pwd;
                // The role is the value -1 cast to UserRole, which need not be a named member of
                // that enum.
                user.Role = (Privonex.MainSDK.V2.UserRole)(-1);

                Privonex.MainSDK.V2.Api.UserService s = new Privonex.MainSDK.V2.Api.UserService();

                Privonex.MainSDK.V2.Result<Privonex.MainSDK.V2.MyModels.User.MUserCache> r = s.Logon(user);

                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    // The returned cache is the body as given. A Success with a null body still
                    // returns true with cache null.
                    cache = r.body;

                    return true;
                }
                else
                {

                    // Codes 100001 to 100005 each have a fixed message. Code 100004 maps to an
                    // empty string, so that failure returns false with an empty msg.
                    if (r.head.s == 100001L)
                    {
                        msg = "账号不存在或密码错误";
                    }
                    else if (r.head.s == 100002L)
                    {
                        msg = "代理商禁用";
                    }
                    else if (r.head.s == 100003L)
                    {
                        msg = "代理商无该角色无登陆权限";
                    }
                    else if (r.head.s == 100004L)
                    {
                        msg = "";
                    }
                    else if (r.head.s == 100005L)
                    {
                        msg = "账号状态异常";
                    }
                    else
                    {
                        // Unlisted codes embed both the description and the code value.
                        msg = string.Format("SERVER 错误:[{0}][{1}]", r.head.des, r.head.s);
                    }
                    // Every failing logon is logged with the full serialized result.
                    LogHost.Current().MainLog().Error("SERVER 错误:" + MyJson.SerializeObject(r));
                    return false;
                }

            }
            catch (Exception by)
            {
                LogHost.Current().MainLog().Error("出错", by);
                return false;
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="pId">项目id</param>
        /// <param name="mobile">手机号</param>
        /// <param name="code">验证码</param>
        /// <param name="pwd">密码</param>
        /// <param name="msg">信息 成功:空 失败:原因</param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static bool ResetPasswordByMobile(Jw.Common.EProduct pId, string mobile, string code, string pwd, out string msg)
        {
            // The default "出错" is also the message chosen for code 101704 below.
            msg = "出错";

            try
            {
                Privonex.MainSDK.V2.Api.UserService s = new Privonex.MainSDK.V2.Api.UserService();

                Privonex.MainSDK.V2.MyModels.User.EditPwdByMobile u = new Privonex.MainSDK.V2.MyModels.User.EditPwdByMobile();

                u.Mobile = mobile;
                u.Code = code;
                u.Pwd = pwd;
                // SProId takes the product enum directly, whereas the other requests cast the
                // product to int.
                u.SProId = pId;

                Privonex.MainSDK.V2.Result r = s.EditPwdByMobile(u);

                if (r.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    return true;
                }
                else
                {
                    // Codes 100805 and 100806 map to the same texts as in BindMobileAccount.
                    // 101702 and 101703 cover a wrong code and an expired code.
                    if (r.head.s == 100805L)
                    {
                        msg = "用户ID不能为空";
                    }
                    else if (r.head.s == 100806L)
                    {
                        msg = "密码不能为空";
                    }
                    else if (r.head.s == 101702L)
                    {
                        msg = "验证码不存在或者错误";
                    }
                    else if (r.head.s == 101703L)
                    {
                        msg = "验证码已超过时效";
                    }
                    else if (r.head.s == 101704L)
                    {
                        // Code 101704 gives the same message as the default, so it cannot be told
                        // apart from an exception by msg alone.
                        msg = "出错";
                    }
                    else
                    {
                        msg = string.Format("SERVER 错误:[{0}][{1}]", r.head.des, r.head.s);
                    }

                    // The full result is logged for every failing status before false is returned.
                    LogHost.Current().MainLog().Error("SERVER 错误:" + MyJson.SerializeObject(r));
                    return false;
                }
            }
            catch (Exception by)
            {
                LogHost.Current().MainLog().Error("出错", by);
                return false;
            }
        }






        #endregion
    }
}
