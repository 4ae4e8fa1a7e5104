/*
 * Holds a user id, a session id and an access token for one session, with no validation in the
 * setters. The class is marked [Serializable], so serializers that use it work on the private
 * fields userId, sessionId and accessToken. Renaming those fields changes the serialized form.
 */
using System;
using System.Web;

namespace Privonex.MainSDK.V2
{
    [Serializable]
    public class ResSession
    {
        private long userId;

        private string sessionId;

        private string accessToken;

        public long UserId
        {
            get
            {
                return this.userId;
            }
            set
            {
                this.userId = value;
            }
        }

        public string SessionID
        {
            get
            {
                return this.sessionId;
            }
            set
            {
                this.sessionId = value;
            }
        }

        public string Accesstoken
        {
            get
            {
                return this.accessToken;
            }
            set
            {
                this.accessToken = value;
            }
        }
    }
}
