/*
 * Maps each parameterless static accessor to one fixed resource key and returns the string that
 * ResourceLoader.GetString resolves for that key under the class-wide resourceCulture. The
 * accessors share no state beyond that culture member and never call one another, so they may be
 * called in any order and any number of times. Since resourceCulture is read on every call rather
 * than captured, a change to it takes effect on the next call of any accessor here. Keys fall into
 * groups by prefix, such as "Url:", "AccountInfo:" and plain names ending in "TempSource".
 */
using System.Runtime.CompilerServices;

namespace App.Resources {
	internal partial class ResourceStrings {
			/// <summary>
			/// NoInlining keeps this and every accessor below as a separate method that the JIT
			/// compiler will not fold into its callers, so each call site still performs a real
			/// call and a stack trace shows the accessor by name.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7206()
			{
					// The key is passed unchanged and the loader's result is returned as is, with
					// no caching, trimming or null check here, so callers receive exactly what
					// ResourceLoader yields for this key and culture.
					return ResourceLoader.GetString("BuyCourseListTempSource", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22546()
			{
					// Keys with the "Url:" prefix go through the same culture-dependent call as
					// the display texts, so an address held under such a key can differ between
					// cultures if the resources define it per culture.
					return ResourceLoader.GetString("Url:IncreaseSpace", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22564()
			{
					// The two keys here and above differ only in Increase versus Decrease, so
					// changing either resource entry means changing only its literal here, not the
					// method name.
					return ResourceLoader.GetString("Url:DecreaseSpace", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7224()
			{
					// The "AccountInfo:" keys end in lowercase, underscore-separated suffixes; the
					// colon is part of the literal and is not parsed, so "AccountInfo:active" is
					// looked up as one whole string.
					return ResourceLoader.GetString("AccountInfo:active", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7242()
			{
					return ResourceLoader.GetString("AccountInfo:business_id", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7260()
			{
					return ResourceLoader.GetString("AccountInfo:business_name", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7278()
			{
					return ResourceLoader.GetString("AccountInfo:client_id", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7296()
			{
					// Key text is matched exactly as written, so "creater_id" here and
					// "UserInfoCreaterId" further down must keep the same spelling as their
					// resource entries.
					return ResourceLoader.GetString("AccountInfo:creater_id", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7314()
			{
					return ResourceLoader.GetString("AccountInfo:last_login_platform", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7332()
			{
					return ResourceLoader.GetString("AccountInfo:last_login_time", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7350()
			{
					return ResourceLoader.GetString("AccountInfo:max_member_num", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7368()
			{
					return ResourceLoader.GetString("AccountInfo:member_num", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7386()
			{
					return ResourceLoader.GetString("AccountInfo:parent_id", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7404()
			{
					// Every key in this file is a constant literal, never composed at run time, so
					// the exact resource name behind any accessor can be found by searching for
					// its literal.
					return ResourceLoader.GetString("AccountInfo:sn", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7422()
			{
					return ResourceLoader.GetString("AccountInfo:status", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7440()
			{
					return ResourceLoader.GetString("AccountInfo:temp_expiry", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7458()
			{
					return ResourceLoader.GetString("AccountInfo:temp_time", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7476()
			{
					return ResourceLoader.GetString("AccountInfo:temp_year", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7494()
			{
					return ResourceLoader.GetString("AccountInfo:total_space", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7512()
			{
					return ResourceLoader.GetString("AccountInfo:upload_space", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7530()
			{
					return ResourceLoader.GetString("AccountInfo:user_id", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7548()
			{
					// This key is a plain constant like the others and is passed to GetString
					// unchanged; unlike its neighbours it carries no group prefix.
					return ResourceLoader.GetString("32415162636465666768696a6b6c6d6e", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22582()
			{
					// The nine "Url:Bind..." accessors from here on each fetch a distinct key;
					// they are independent lookups, so a flow that needs several of them calls
					// each accessor separately.
					return ResourceLoader.GetString("Url:BindApply", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22600()
			{
					return ResourceLoader.GetString("Url:BindCancel", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22618()
			{
					return ResourceLoader.GetString("Url:BindConfirm", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22636()
			{
					return ResourceLoader.GetString("Url:BindList", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22654()
			{
					return ResourceLoader.GetString("Url:BindReject", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22672()
			{
					return ResourceLoader.GetString("Url:BindUnbindApply", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22690()
			{
					return ResourceLoader.GetString("Url:BindUnbindCancel", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22708()
			{
					return ResourceLoader.GetString("Url:BindUnbindConfirm", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22726()
			{
					return ResourceLoader.GetString("Url:BindUnbindList", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22744()
			{
					// Method names do not follow key order: LocalizedText22744 sits between
					// accessors numbered 22726 and 7584, so the numeric suffix gives no hint of
					// which key an accessor returns, and its body must be read to find out.
					return ResourceLoader.GetString("BuyLabelTempSource", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7584()
			{
					return ResourceLoader.GetString("BuyLabelViewTempSource", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22762()
			{
					return ResourceLoader.GetString("Url:BuyRefund", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7598()
			{
					return ResourceLoader.GetString("BuyRenewalListTempSource", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7850()
			{
					// Diagnostic and device labels such as "ExceptionAssembly" and the "Info..."
					// keys resolve through the same culture, so the text returned follows
					// resourceCulture as it stands when the accessor is called.
					return ResourceLoader.GetString("ExceptionAssembly", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7864()
			{
					return ResourceLoader.GetString("Exposure", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7882()
			{
					return ResourceLoader.GetString("InfoAppVersion", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7900()
			{
					return ResourceLoader.GetString("InfoOpenID", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7918()
			{
					return ResourceLoader.GetString("InfoOsVersion", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7936()
			{
					return ResourceLoader.GetString("InfoRam", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22780()
			{
					return ResourceLoader.GetString("Url:PerformanceAnalyze", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText7990()
			{
					// The "InfoSSD..." keys form a group of four consecutive accessors, Allocate,
					// Capacity, Remain and UDID; each is fetched separately, with no combined
					// lookup.
					return ResourceLoader.GetString("InfoSSDAllocate", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8008()
			{
					return ResourceLoader.GetString("InfoSSDCapacity", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8026()
			{
					return ResourceLoader.GetString("InfoSSDRemain", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8044()
			{
					return ResourceLoader.GetString("InfoSSDUDID", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8062()
			{
					return ResourceLoader.GetString("InfoScreenScale", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8080()
			{
					return ResourceLoader.GetString("InfoUDID", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8098()
			{
					return ResourceLoader.GetString("MarketTempSource", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8116()
			{
					// The four "OperationHistory..." accessors return separate labels and nothing
					// here ties them together, so a caller building a row reads each one
					// independently.
					return ResourceLoader.GetString("OperationHistoryAction", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8134()
			{
					return ResourceLoader.GetString("OperationHistoryCreateTime", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8152()
			{
					return ResourceLoader.GetString("OperationHistoryParams", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8170()
			{
					return ResourceLoader.GetString("OperationHistoryUserId", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8188()
			{
					return ResourceLoader.GetString("PaymentInfoChannel", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8206()
			{
					// "UserInfo..." keys are separate entries from the "AccountInfo:" ones with
					// similar suffixes, for instance "UserInfoClientId" against
					// "AccountInfo:client_id", so editing one text leaves the other unchanged.
					return ResourceLoader.GetString("UserInfoClientId", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8224()
			{
					return ResourceLoader.GetString("UserInfoCreaterId", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8242()
			{
					return ResourceLoader.GetString("UserInfoNickName", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8260()
			{
					return ResourceLoader.GetString("UserInfoOpenId", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8278()
			{
					return ResourceLoader.GetString("UserInfoPartnerId", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8296()
			{
					// Returns only the resource text stored under "UserInfoPassword", a fixed
					// string from the resources and not any user's value.
					return ResourceLoader.GetString("UserInfoPassword", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8314()
			{
					return ResourceLoader.GetString("UserInfoPhone", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8332()
			{
					return ResourceLoader.GetString("UserInfoUserId", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8350()
			{
					// "Url:Exposure" and the earlier plain "Exposure" key are different entries;
					// the prefix is part of the key, so each accessor returns its own text.
					return ResourceLoader.GetString("Url:Exposure", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8386()
			{
					return ResourceLoader.GetString("Url:ExposureReport", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8404()
			{
					return ResourceLoader.GetString("Url:FastMatch", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8422()
			{
					return ResourceLoader.GetString("Url:GetAppVersion", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8514()
			{
					// This key has no "Url:" prefix although it sits among "Url:" accessors; the
					// lookup is the same call with the same culture argument.
					return ResourceLoader.GetString("GetFuncDetailApiTaskReturn", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22798()
			{
					return ResourceLoader.GetString("Url:GetOpenIDFromPassport", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8532()
			{
					return ResourceLoader.GetString("Url:GetPhoneAndSmsCodeAndFastMatch", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22816()
			{
					return ResourceLoader.GetString("Url:GetPhoneFromPassport", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText8550()
			{
					return ResourceLoader.GetString("Url:GetPhoneSmsCode", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22834()
			{
					return ResourceLoader.GetString("Url:LoginByOpenID", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22852()
			{
					return ResourceLoader.GetString("Url:LoginByPhone", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22870()
			{
					return ResourceLoader.GetString("Url:OperationHistoryReport", resourceCulture);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static string LocalizedText22888()
			{
					// The last accessor follows the same single-call pattern; a new key fits in by
					// copying any accessor and keeping both the NoInlining attribute and the
					// resourceCulture argument, so it behaves like the rest.
					return ResourceLoader.GetString("Url:PaymentResult", resourceCulture);
			}
	}
}
