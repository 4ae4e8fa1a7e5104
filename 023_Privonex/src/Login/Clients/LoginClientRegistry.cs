/*
 * Holds login-API endpoint paths and a table of named client configurations, all read from the
 * resource string table once, when the class is first used. The static constructor builds the
 * endpoint strings and fills a dictionary keyed by client tag. It then copies the entry whose tag
 * is string 5292 into the four Selected fields. GetClientConfig looks an entry up by tag, and
 * SelectClient uses that lookup to overwrite the Selected fields, so code reading them sees
 * whichever client was chosen last. All of this state is process-wide static fields, with no
 * locking.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using Jw.Common;
using Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common;
using log4net;

namespace Login.Clients {
    internal class LoginClientRegistry {
        /// <summary>
        /// Set to 5 in the static constructor; nothing in this class reads it.
        /// </summary>
        internal static int RetryCount;

        /// <summary>
        /// Set to 60000 in the static constructor; read in milliseconds, as the name suggests, that
        /// is 60 seconds.
        /// </summary>
        internal static int TimeoutMs;

        internal static string BaseHost;

        /// <summary>
        /// Always starts with BaseHost's value, with a second resource string appended to it.
        /// </summary>
        internal static string BaseUrl;

        internal static string AuthorizeSuffix;

        internal static string TokenPath;

        internal static string UserInfoPath;

        internal static string LogoutPath;

        internal static string RefreshPath;

        internal static string RevokePath;

        internal static string ProfilePath;

        /// <summary>
        /// Each key is read from the same string-table index as its entry's ClientTag, so a key and
        /// its ClientTag always match; other code reaches the table only through GetClientConfig.
        /// </summary>
        private static Dictionary<string, LoginApiClientConfig> ClientConfigs;

        /// <summary>
        /// The four Selected fields start from the entry for tag 5292 and are otherwise changed
        /// only by SelectClient.
        /// </summary>
        internal static string SelectedClientTag;

        internal static string SelectedClientId;

        internal static string SelectedClientSecret;

        internal static string SelectedRedirectUrl;

        /// <summary>
        /// Runs once, before the class is first used; if two tags read back the same string, the
        /// initializer's Add throws ArgumentException, and the type then fails with
        /// TypeInitializationException on every later access.
        /// </summary>
        static LoginClientRegistry() {
            RetryCount = 5;
            TimeoutMs = 60000;
            BaseHost = ResourceStrings.StringTable.GetString(15054);
            // BaseHost must already be assigned, because this concatenation reads it; swapping the
            // two lines would leave BaseUrl starting with null, which concatenates as empty.
            BaseUrl = BaseHost + ResourceStrings.StringTable.GetString(15096);
            AuthorizeSuffix = ResourceStrings.StringTable.GetString(15116);
            TokenPath = ResourceStrings.StringTable.GetString(15216);
            UserInfoPath = ResourceStrings.StringTable.GetString(15306);
            LogoutPath = ResourceStrings.StringTable.GetString(15418);
            RefreshPath = ResourceStrings.StringTable.GetString(15498);
            RevokePath = ResourceStrings.StringTable.GetString(15578);
            ProfilePath = ResourceStrings.StringTable.GetString(15674);
            // Eight entries, each keyed by its own tag; string 5292 is the sixth key, which the
            // default selection below relies on.
            ClientConfigs = new Dictionary<string, LoginApiClientConfig>() {
                {
                    ResourceStrings.StringTable.GetString(15770),
                    new LoginApiClientConfig() {
                        ClientTag = ResourceStrings.StringTable.GetString(15770),
                        ClientID = ResourceStrings.StringTable.GetString(4888),
                        ClientSecret = ResourceStrings.StringTable.GetString(15792),
                        ClientRedirectUrl = ResourceStrings.StringTable.GetString(15860)
                    }
                },
                {
                    ResourceStrings.StringTable.GetString(15960),
                    new LoginApiClientConfig() {
                        ClientTag = ResourceStrings.StringTable.GetString(15960),
                        ClientID = ResourceStrings.StringTable.GetString(15978),
                        ClientSecret = ResourceStrings.StringTable.GetString(15986),
                        ClientRedirectUrl = ResourceStrings.StringTable.GetString(16054)
                    }
                },
                {
                    ResourceStrings.StringTable.GetString(16150),
                    new LoginApiClientConfig() {
                        ClientTag = ResourceStrings.StringTable.GetString(16150),
                        ClientID = ResourceStrings.StringTable.GetString(16168),
                        ClientSecret = ResourceStrings.StringTable.GetString(16176),
                        ClientRedirectUrl = ResourceStrings.StringTable.GetString(16244)
                    }
                },
                {
                    ResourceStrings.StringTable.GetString(16340),
                    new LoginApiClientConfig() {
                        ClientTag = ResourceStrings.StringTable.GetString(16340),
                        ClientID = ResourceStrings.StringTable.GetString(16362),
                        ClientSecret = ResourceStrings.StringTable.GetString(16370),
                        ClientRedirectUrl = ResourceStrings.StringTable.GetString(16438)
                    }
                },
                {
                    ResourceStrings.StringTable.GetString(16538),
                    new LoginApiClientConfig() {
                        ClientTag = ResourceStrings.StringTable.GetString(16538),
                        ClientID = ResourceStrings.StringTable.GetString(16554),
                        ClientSecret = ResourceStrings.StringTable.GetString(16562),
                        ClientRedirectUrl = ResourceStrings.StringTable.GetString(16630)
                    }
                },
                {
                    ResourceStrings.StringTable.GetString(5292),
                    new LoginApiClientConfig() {
                        ClientTag = ResourceStrings.StringTable.GetString(5292),
                        ClientID = ResourceStrings.StringTable.GetString(16724),
                        ClientSecret = ResourceStrings.StringTable.GetString(16734),
                        ClientRedirectUrl = ResourceStrings.StringTable.GetString(16802)
                    }
                },
                {
                    ResourceStrings.StringTable.GetString(16902),
                    new LoginApiClientConfig() {
                        ClientTag = ResourceStrings.StringTable.GetString(16902),
                        ClientID = ResourceStrings.StringTable.GetString(16920),
                        ClientSecret = ResourceStrings.StringTable.GetString(16930),
                        ClientRedirectUrl = ResourceStrings.StringTable.GetString(16998)
                    }
                },
                {
                    ResourceStrings.StringTable.GetString(17094),
                    new LoginApiClientConfig() {
                        ClientTag = ResourceStrings.StringTable.GetString(17094),
                        ClientID = ResourceStrings.StringTable.GetString(17120),
                        ClientSecret = ResourceStrings.StringTable.GetString(17130),
                        ClientRedirectUrl = ResourceStrings.StringTable.GetString(17198)
                    }
                }
            };
            // The default selection; the indexer calls below throw KeyNotFoundException if string
            // 5292 matched no key, but it is the sixth key above.
            SelectedClientTag = ResourceStrings.StringTable.GetString(5292);
            SelectedClientId = ClientConfigs[ResourceStrings.StringTable.GetString(5292)].ClientID;
            SelectedClientSecret = ClientConfigs[ResourceStrings.StringTable.GetString(5292)].ClientSecret;
            SelectedRedirectUrl = ClientConfigs[ResourceStrings.StringTable.GetString(5292)].ClientRedirectUrl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LoginApiClientConfig GetClientConfig(string clientTag) {
            LoginApiClientConfig config = null;
            // The bool result is ignored; on a miss TryGetValue sets config to null, which is what
            // the method then returns.
            ClientConfigs.TryGetValue(clientTag, out config);
            return config;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectClient(string clientTag) {
            // For an unknown tag config is null here, and the first property read on it below
            // throws NullReferenceException.
            LoginApiClientConfig config = GetClientConfig(clientTag);
            // The tag is written before any config field is read, so with an unknown tag
            // SelectedClientTag changes but the other three keep the previous client's values when
            // the exception is thrown.
            SelectedClientTag = clientTag;
            // These three fields are copied by reference from the dictionary entry, so they always
            // match the entry selected by clientTag.
            SelectedClientId = config.ClientID;
            SelectedClientSecret = config.ClientSecret;
            SelectedRedirectUrl = config.ClientRedirectUrl;
        }
    }
}
