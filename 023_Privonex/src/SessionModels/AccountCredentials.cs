/*
 * Holds the parameters that go with a signature: an optional player ID, an assigned app ID, a
 * request timestamp and the signature itself. All but the timestamp are private fields reached
 * through Get/Set method pairs, and the constructor fills only the app ID and player ID.
 */
using System;

namespace SessionModels
{
    /// <summary>
    /// 腾讯签名
    /// </summary>
    class AccountCredentials
    {
        /// <summary>
        /// Sets only the two IDs, so timestamp stays 0 and the signature stays null until the
        /// caller sets them.
        /// </summary>
        internal AccountCredentials(long? playerId, string appId)
        {
            SetAppId(appId);
            SetPlayerId(playerId);
        }

        #region 传参属性
        long? _playerid;
        /// <summary>
        /// 用户的平台ID，对于未绑定微信或QQ账号而使用游客登录的用户，该字段留空
        /// </summary>
        public long? GetPlayerId()
        {
            return _playerid;
        }

        public void SetPlayerId(long? value)
        {
            _playerid = value;
        }

        /// <summary>
        /// 系统分配的ID
        /// </summary>
        private String _appid;

        public String GetAppId()
        {
            return _appid;
        }

        public void SetAppId(String value)
        {
            _appid = value;
        }

        /// <summary>
        /// 请求发起的时间戳
        /// </summary>
        public long timestamp { get; set; }

        /// <summary>
        /// Null until SetSignature is called; the constructor does not set it.
        /// </summary>
        private String _signature;
        public String GetSignature()
        {
            return _signature;
        }

        public void SetSignature(String value)
        {
            _signature = value;
        }

        #endregion
    }
}
