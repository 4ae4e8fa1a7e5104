/*
 * Defines account role names for this API as string constants in RoleStr and as numeric codes in
 * the Role enum, both nested inside Advertiser. Each of the three classes calls
 * Bootstrap.Initialize in its constructor before anything else. No code here converts between a
 * role string and a Role value.
 */
namespace Privonex.Loginapi.LoginTouTiao.TouTiaoApi
{
	using App.Support;

    /// <summary>
    /// 枚举
    /// </summary>
    public class ETouTiao
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ETouTiao()
        {
            Bootstrap.Initialize();
        }

        public class Advertiser
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Advertiser()
            {
                Bootstrap.Initialize();
            }

			/// <summary>
			/// 角色 可能为空字符串
			/// </summary>
			public class RoleStr
			{
				/// <summary>
				/// 广告主 ADVERTISER
				/// </summary>
				public const string ROLE_ADVERTISER = "ROLE_ADVERTISER";
				/// <summary>
				/// 广告主 ADVERTISER
				/// </summary>
				public const string ROLE_CHILD_ADVERTISER = "ROLE_CHILD_ADVERTISER";
				/// <summary>
				/// 代理商
				/// </summary>
				public const string ROLE_CHILD_AGENT = "ROLE_CHILD_AGENT";
				/// <summary>
				/// 代理商
				/// </summary>
				public const string ROLE_AGENT = "ROLE_AGENT";

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                public RoleStr()
                {
                    Bootstrap.Initialize();
                }
			}
            /// <summary>
            /// Each member has an explicit value, so the numeric codes stay fixed even if members
            /// are reordered. None is 0, which is also what an unassigned Role field holds by
            /// default.
            /// </summary>
            public enum Role
            {
                None = 0,
                Advertiser = 1,
                Agent = 2,
                AgentL1 = 3,
                AgentL2 = 4,

            }
        }
    }
}
