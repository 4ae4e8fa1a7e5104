/*
 * Builds the authentication header objects for four advertising platform clients from one stored
 * account record (ResAccList). Each factory method maps a different subset of the record's fields
 * onto its platform's header type, and some choose between fields based on whether ParId is zero.
 * Every method returns null for a null record and also returns null after logging when building
 * the header throws, so callers must check for null before using the header.
 */
using System;
using Privonex.zenriria.Common;
using Privonex.sogouapi.Common;
using Privonex.MainSDK.V2.MyModels.User;
using Logging;
using ResourceStrings;

namespace Authentication
{
    class AuthHeaderFactory
    {

        /// <summary>
        /// Header fields are Aid, AToken, AppKey and an optional fourth value that is filled from
        /// AName only for accounts with a parent.
        /// </summary>
        internal static Privonex.shenmaapi.ApiHeader CreateVelsalixHeader(ResAccList resAccList)
        {
            try
            {
                if (resAccList == null)
                {
                    return null;
                }

                // This writes the default client tag back into the caller's ResAccList, so later
                // uses of the same record see the filled-in AppKey.
                if (string.IsNullOrEmpty(resAccList.AppKey))
                {
                    resAccList.AppKey = Privonex.shenmaapi.ApiConfig.DefaultClientTag;
                }

                // A ParId of zero means the account has no parent, so the fourth header argument
                // is null instead of AName.
                if (resAccList.ParId == 0)
                {
                    return new Privonex.shenmaapi.ApiHeader(resAccList.Aid, resAccList.AToken, resAccList.AppKey, null);
                }

                return new Privonex.shenmaapi.ApiHeader(resAccList.Aid, resAccList.AToken, resAccList.AppKey, resAccList.AName);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GetMessageById(87430), ex);
                return null;
            }
        }

        internal static APIAuthHeader CreateQh360Header(ResAccList resAccList)
        {
            try
            {
                if (resAccList == null)
                {
                    return null;
                }

                // Only the account id and token are used, and the third argument is always an
                // empty string.
                var header = new APIAuthHeader(resAccList.Aid, resAccList.AToken, "");

                return header;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GetMessageById(87474), ex);
                return null;
            }
        }

        internal static Privonex.baiduapi.ApiHeader CreateBaiduHeader(ResAccList resAccList)
        {
            try
            {
                if (resAccList == null)
                {
                    return null;
                }

                // With no parent the login name is used; otherwise the parent's name goes in its
                // place, while LPwd is sent in both cases.
                if (resAccList.ParId == 0)
                {
                    return new Privonex.baiduapi.ApiHeader(resAccList.Aid, resAccList.LName, resAccList.LPwd);
                }

                return new Privonex.baiduapi.ApiHeader(resAccList.Aid, resAccList.ParName, resAccList.LPwd);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GetMessageById(87522), ex);
                return null;
            }
        }

        internal static SogouAuthHeader CreateSogouHeader(ResAccList resAccList)
        {
            try
            {
                if (resAccList == null)
                {
                    return null;
                }

                // Sogou authentication uses only the login name and password, so account id and
                // token are not part of this header.
                return new SogouAuthHeader(resAccList.LName, resAccList.LPwd);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.GetMessageById(87564), ex);
                return null;
            }
        }
    }
}
