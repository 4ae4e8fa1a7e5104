/*
 * Holds the credentials, target resource kind and method type for a request. Subclasses pass
 * credentials and a target to the constructor, then change the target and method through the
 * setters before sending.
 */
using System;
using Privonex.Loginapi.LoginTencent.TencentApi;
using SessionModels;

namespace RequestContext
{
    internal class ApiRequestBase
    {
        private ResourceKind target;
        /// <summary>
        /// The constructor does not set this, so it keeps the enum default until SetMethod is
        /// called.
        /// </summary>
        private EMethodType method;
        private AccountCredentials credentials;

        internal ResourceKind GetTarget()
        {
            return target;
        }

        internal void SetTarget(ResourceKind value)
        {
            target = value;
        }

        internal EMethodType GetMethod()
        {
            return method;
        }

        internal void SetMethod(EMethodType value)
        {
            method = value;
        }

        internal AccountCredentials GetCredentials()
        {
            return credentials;
        }

        internal void SetCredentials(AccountCredentials value)
        {
            credentials = value;
        }

        public ApiRequestBase(AccountCredentials credentials, ResourceKind target)
        {
            if (credentials == null)
            {
                throw new ArgumentNullException(nameof(credentials));
            }
            // Stores a new AccountCredentials built only from the argument's player and app IDs,
            // not the argument object itself.
            SetCredentials(new AccountCredentials(credentials.GetPlayerId(), credentials.GetAppId()));
            SetTarget(target);
        }
    }
}
