/*
 * Static wrappers around the Privonex user service, covering mobile checks, SMS codes, password
 * reset, logon, user selection, user info and registration. Each method builds a request model,
 * calls a new UserService instance, and turns the Result into a bool plus out values. Failures map
 * the server code in head.s to a message from StringResources.StringTable. Non-success responses
 * are logged with the whole response serialized to JSON. Exceptions are caught, logged and
 * returned as false, so callers see no exceptions from these methods. No state is shared between
 * calls.
 */
using System;
using System.Runtime.CompilerServices;
using Privonex.Login.Enums;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Jw.Common;

namespace UserAccounts
{
	internal class UserAccountClient
	{
		/// <summary>
		/// Returns true only when the server reports code 100102 or 100103, and then sets
		/// isRegistered to true. Every other outcome, including a Success status, returns false
		/// with isRegistered left false and a message explaining why.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CheckMobileRegistered(string mobile, out bool isRegistered, out string message)
		{
			isRegistered = false;
			message = StringResources.StringTable.Get(9236);
			bool result;
			try
			{
				// A number passes only if it is all digits, exactly 11 characters long and starts
				// with '1'. For example, "10000000000" passes, while "20000000000" fails on its
				// first character and "1000" fails on its length; these return false without a
				// server call.
				if (!Pro.Common.MyTools.IsNum(mobile) || mobile.Length != 11 || mobile[0] != '1')
				{
					message = StringResources.StringTable.Get(2296);
					result = false;
				}
				else
				{
					IsMobile request = new IsMobile
					{
						Mob = mobile
					};
					Result response = new UserService().IsMobile(request);
					if (response.head != null)
					{
						// This runs before the status check, so these two codes count as
						// registered whatever the status value is.
						if (response.head.s == 100102L || response.head.s == 100103L)
						{
							isRegistered = true;
							result = true;
							return result;
						}
					}
					// A Success status with neither code means the number is not registered. The
					// method still returns false, and it replaces the message only when a head is
					// present.
					if (response.status == ResutStatus.Success)
					{
						if (response.head != null)
						{
							message = StringResources.StringTable.Get(9264);
						}
						LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(9284) + message);
					}
					else
					{
						// Code 100101 gets its own message. Any other code is formatted into a
						// generic message.
						if (response.head.s == 100101L)
						{
							message = StringResources.StringTable.Get(9326);
						}
						else
						{
							message = string.Format(StringResources.StringTable.Get(9354), response.head.s);
						}
						LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(9284) + Pro.Common.MyJson.SerializeObject(response));
					}
					result = false;
				}
			}
			catch (Exception e)
			{
				LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(9380), e);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// The bool reports whether the server gave a usable answer, and status carries that
		/// answer. Success gives Not, 100102 gives Registed and 100103 gives SetPassword, all
		/// returning true. Code 100101 and unknown codes return false with status left at Not.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetMobileRegistrationStatus(string mobile, out ERegistedStatus status, out string message)
		{
			status = ERegistedStatus.Not;
			message = StringResources.StringTable.Get(9236);
			bool result;
			try
			{
				// This is the same local format check as in CheckMobileRegistered: 11 digits
				// starting with '1'. Failing it returns false before any server call.
				if (!Pro.Common.MyTools.IsNum(mobile) || mobile.Length != 11 || mobile[0] != '1')
				{
					message = StringResources.StringTable.Get(2296);
					result = false;
				}
				else
				{
					IsMobile request = new IsMobile
					{
						Mob = mobile
					};
					Result response = new UserService().IsMobile(request);
					if (response.status == ResutStatus.Success)
					{
						status = ERegistedStatus.Not;
						result = true;
					}
					else
					{
						// The two registered cases return from inside the switch, so they skip the
						// error log below. Only 100101 and unknown codes reach it.
						switch (response.head.s)
						{
						case 100101L:
							message = StringResources.StringTable.Get(9420);
							break;
						case 100102L:
							status = ERegistedStatus.Registed;
							result = true;
							return result;
						case 100103L:
							status = ERegistedStatus.SetPassword;
							result = true;
							return result;
						default:
							message = string.Format(StringResources.StringTable.Get(9354), response.head.s);
							break;
						}
						LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(9434) + Pro.Common.MyJson.SerializeObject(response));
						result = false;
					}
				}
			}
			catch (Exception e)
			{
				LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(9478), e);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Returns true and the Code from the response body when the server reports Success. Unlike
		/// the two methods above, the mobile string is sent without local format checks. On success
		/// the message keeps its initial value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool SendSmsCode(string mobile, SmsType smsType, out string code, out string message)
		{
			code = string.Empty;
			message = StringResources.StringTable.Get(9520);
			bool result;
			try
			{
				UserService userService = new UserService();
				SendSms request = new SendSms
				{
					Mob = mobile,
					ST = smsType
				};
				Result<ResSendSms> response = userService.SendSms(request);
				if (response.status == ResutStatus.Success)
				{
					// A Success status with no body is still treated as failure, and the log entry
					// includes the mobile number.
					if (response.body != null)
					{
						code = response.body.Code;
						result = true;
					}
					else
					{
						LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(9542) + mobile + StringResources.StringTable.Get(9562));
						message = StringResources.StringTable.Get(9520);
						result = false;
					}
				}
				else
				{
					// Codes 100301 to 100304 each map to a fixed message. Any other code is
					// formatted into a generic message, and every branch falls through to the log
					// and a false result.
					switch (response.head.s)
					{
					case 100301L:
						message = StringResources.StringTable.Get(9580);
						break;
					case 100302L:
						message = StringResources.StringTable.Get(9598);
						break;
					case 100303L:
						message = StringResources.StringTable.Get(9620);
						break;
					case 100304L:
						message = StringResources.StringTable.Get(9638);
						break;
					default:
						message = string.Format(StringResources.StringTable.Get(9654), response.head.s);
						break;
					}
					LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(9542) + Pro.Common.MyJson.SerializeObject(response));
					result = false;
				}
			}
			catch (Exception e)
			{
				LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(9686), e);
				result = false;
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ResetPasswordByMobile(EProduct product, string mobile, string code, string password, out string message)
		{
			// The initial message is the same table entry used for code 101704, so an exception or
			// that code leave the caller with the same text.
			message = StringResources.StringTable.Get(9704);
			Result response;
			bool result;
			try
			{
				UserService userService = new UserService();
				EditPwdByMobile request = new EditPwdByMobile
				{
					Mobile = mobile,
					Code = code,
					Pwd = password,
					SProId = product
				};
				response = userService.EditPwdByMobile(request);
				if (response.status != ResutStatus.Success)
				{
					// Codes 101702 to 101704 have fixed messages. Other codes are formatted into a
					// generic message before logging.
					switch (response.head.s)
					{
					case 101702L:
						message = StringResources.StringTable.Get(9720);
						break;
					case 101703L:
						message = StringResources.StringTable.Get(9734);
						break;
					case 101704L:
						message = StringResources.StringTable.Get(9704);
						break;
					default:
						message = string.Format(StringResources.StringTable.Get(9748), response.head.s);
						break;
					}
					LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(9774) + Pro.Common.MyJson.SerializeObject(response));
					result = false;
				}
				else
				{
					result = true;
				}
			}
			catch (Exception e)
			{
				LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(9798), e);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// The product id sent with the request is the current product from
		/// ProductProvider.ProductContext, cast to int, and Role is always UserRole.All. On Success
		/// the response body becomes userCache; on any failure userCache stays null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool LogonWithPassword(string userName, string password, out MUserCache userCache, out string message)
		{
			message = StringResources.StringTable.Get(9820);
			userCache = null;
			bool result;
			try
			{
				Logon login = new Logon
				{
					Proid = (int)ProductProvider.ProductContext.GetCurrentProduct(),
					UN = userName,
					Pwd = password,
					Role = UserRole.All
				};
				Result<MUserCache> response = new UserService().Logon(login);
				if (response.status != ResutStatus.Success)
				{
					switch (response.head.s)
					{
					case 100001L:
						message = StringResources.StringTable.Get(9832);
						break;
					case 100002L:
						message = StringResources.StringTable.Get(9850);
						break;
					case 100003L:
						message = StringResources.StringTable.Get(9870);
						break;
					case 100004L:
						message = StringResources.StringTable.Get(9890);
						break;
					case 100005L:
						message = StringResources.StringTable.Get(9906);
						break;
					default:
						// Unlike the other default branches, this one formats both the server
						// description (head.des) and the code into the message.
						message = string.Format(StringResources.StringTable.Get(9926), response.head.des, response.head.s);
						break;
					}
					LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(9956) + Pro.Common.MyJson.SerializeObject(response));
					result = false;
				}
				else
				{
					userCache = response.body;
					result = true;
				}
			}
			catch (Exception e)
			{
				LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(9972), e);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Sends the Agid and Uid of the given item to SetUser. An Unauthorized status gets its own
		/// message, and any other failure has its head.s code formatted into the message. Both
		/// failure paths are logged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool SetCurrentUser(MUserCacheItem item, out string message)
		{
			message = StringResources.StringTable.Get(9820);
			bool result;
			try
			{
				SetUser request = new SetUser
				{
					Agid = item.Agid,
					Uid = item.Uid
				};
				Result response = new UserService().SetUser(request);
				if (response.status == ResutStatus.Success)
				{
					result = true;
				}
				else
				{
					if (response.status == ResutStatus.Unauthorized)
					{
						message = StringResources.StringTable.Get(9986);
					}
					else
					{
						message = string.Format(StringResources.StringTable.Get(10012), response.head.s);
					}
					LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(10046) + Pro.Common.MyJson.SerializeObject(response));
					result = false;
				}
			}
			catch (Exception e)
			{
				LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(10066), e);
				result = false;
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetUserInfo(out Info info, out string message)
		{
			info = null;
			message = StringResources.StringTable.Get(10084);
			bool result;
			try
			{
				Result<Info> response = new UserService().Info();
				if (response.status == ResutStatus.Success)
				{
					info = response.body;
					result = true;
				}
				else
				{
					// Unauthorized only sets the message and is not logged. Other failures are
					// formatted and logged.
					if (response.status == ResutStatus.Unauthorized)
					{
						message = StringResources.StringTable.Get(9986);
					}
					else
					{
						message = string.Format(StringResources.StringTable.Get(10104), response.head.s);
						LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(10134) + Pro.Common.MyJson.SerializeObject(response));
					}
					result = false;
				}
			}
			catch (Exception e)
			{
				LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(10154), e);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// This has the same shape as GetUserInfo but reads the user cache. Here both Unauthorized
		/// and other failures are logged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FetchUserCache(out MUserCache userCache, out string message)
		{
			userCache = null;
			message = StringResources.StringTable.Get(10084);
			bool result;
			try
			{
				Result<MUserCache> response = new UserService().GetUser();
				if (response.status == ResutStatus.Success)
				{
					userCache = response.body;
					result = true;
				}
				else
				{
					if (response.status == ResutStatus.Unauthorized)
					{
						message = StringResources.StringTable.Get(9986);
					}
					else
					{
						message = string.Format(StringResources.StringTable.Get(10172), response.head.s);
					}
					LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(10198) + Pro.Common.MyJson.SerializeObject(response));
					result = false;
				}
			}
			catch (Exception e)
			{
				LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(10218), e);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// On failure, errorCode and message come straight from the server's head.s and head.des.
		/// If the head is missing, the message is built from the status and errorCode stays 0. A
		/// false result with errorCode 0 therefore means no head or a caught exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AddChildAccount(EProduct product, string agentName, string code, out long errorCode, out string message)
		{
			errorCode = 0L;
			message = StringResources.StringTable.Get(10236);
			bool result;
			try
			{
				UserService userService = new UserService();
				UserAddChild request = new UserAddChild
				{
					AgName = agentName,
					Code = code,
					SProid = (int)product
				};
				Result response = userService.UserAddChild(request);
				if (response.status == ResutStatus.Success)
				{
					result = true;
				}
				else
				{
					if (response.head != null)
					{
						errorCode = response.head.s;
						message = response.head.des;
					}
					else
					{
						message = string.Format(StringResources.StringTable.Get(10248), response.status);
					}
					LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(10270) + Pro.Common.MyJson.SerializeObject(response));
					result = false;
				}
			}
			catch (Exception e)
			{
				LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(10302), e);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Registers with IsM set to true, sending the mobile, product id and password. Failures
		/// follow the same mapping as AddChildAccount: the head's code and description when
		/// present, otherwise a message built from the status.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool RegisterByMobile(EProduct product, string mobile, string password, out long errorCode, out string message)
		{
			errorCode = 0L;
			message = StringResources.StringTable.Get(10236);
			bool result;
			try
			{
				UserService userService = new UserService();
				Register reg = new Register
				{
					IsM = true,
					Mob = mobile,
					SProid = (int)product,
					Pwd = password
				};
				Result response = userService.Register(reg);
				if (response.status == ResutStatus.Success)
				{
					result = true;
				}
				else
				{
					if (response.head != null)
					{
						errorCode = response.head.s;
						message = response.head.des;
					}
					else
					{
						message = string.Format(StringResources.StringTable.Get(10248), response.status);
					}
					LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(10332) + Pro.Common.MyJson.SerializeObject(response));
					result = false;
				}
			}
			catch (Exception e)
			{
				LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(10370), e);
				result = false;
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool BindMobileNumber(EProduct product, string mobile, string code, string password, out long errorCode, out string message)
		{
			// errorCode stays 0 on every path. A failure carries the server code only inside the
			// formatted message.
			message = StringResources.StringTable.Get(10406);
			errorCode = 0L;
			bool result;
			try
			{
				UserService userService = new UserService();
				BindMobile request = new BindMobile
				{
					Code = code,
					IsM = true,
					Mob = mobile,
					Pwd = password
				};
				Result response = userService.BindMobile(request);
				if (response.status != ResutStatus.Success)
				{
					message = string.Format(StringResources.StringTable.Get(10424), response.head.s);
					LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(10452) + Pro.Common.MyJson.SerializeObject(response));
					result = false;
				}
				else
				{
					result = true;
				}
			}
			catch (Exception e)
			{
				// As in every method here, a caught exception returns false, and the out values
				// keep the defaults assigned at the top of the method.
				LogFactory.LogProvider.GetInstance().GetLog().Error(StringResources.StringTable.Get(10478), e);
				result = false;
			}
			return result;
		}
	}
}
