namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 枚举
    /// </summary>
    public class ETouTiao
    {
        public class Advertiser
        {
            /// <summary>
            /// 角色 可能为空字符串
            /// </summary>
            public class RoleStr
            {
                public const string ROLE_ADVERTISER = "ROLE_ADVERTISER";
                public const string ROLE_CHILD_ADVERTISER = "ROLE_CHILD_ADVERTISER";
                public const string ROLE_CHILD_AGENT = "ROLE_CHILD_AGENT";
                public const string ROLE_AGENT = "ROLE_AGENT";
            }

            public enum Role
            {
                None = 0,
                Advertiser = 1,
                Agent = 2,
                AgentL1 = 3,
                AgentL2 = 4,
            }
        }

        /// <summary>
        /// 数据服务平台（DMP）
        /// </summary>
        public class Dmp
        {
            /// <summary>
            /// 人群包文件中的ID类型
            /// </summary>
            public enum DataType
            {
                IMEI = 0,
                IDFA = 1,
                UID = 2,
                IMEI_MD5 = 4,
                IDFA_MD5 = 5,
                MOBILE_HASH = 6,
                OAID = 7,
            }
        }
    }
}
