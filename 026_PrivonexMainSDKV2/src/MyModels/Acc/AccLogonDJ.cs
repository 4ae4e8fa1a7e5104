/*
 * Serializable records for account tokens: a request base holding one long accid, request
 * subclasses that add key or user-name strings, result records returning uid, key, token string
 * and a change time, and a named holder for a list of SetTokenDJ items. Each property reads or
 * writes its private field with no checks, so defaults flow through unchanged: 0 for ids and ints,
 * null for strings, objects and the list, and DateTime.MinValue for times. The same member names
 * carry different types across classes: ak is an int in AccTokenDJ but a string in the SM classes,
 * and uid is an object in AccTokenSM.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 获取Token的模型
    /// </summary>
    [Serializable]
    public class AccToken
    {
        /// <summary>
        /// AccToken is the base for GetTokenDJ, GetTokenSM and GetTokenSMA, so the accid set here
        /// is shared by all three request shapes.
        /// </summary>
        private long _accid;

        /// <summary>
        /// 用户ID
        /// </summary>
        public long accid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _accid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _accid = value;
            }
        }
    }

    /// <summary>
    /// 点睛获取Token的模型
    /// </summary>
    [Serializable]
    public class GetTokenDJ : AccToken
    {
        /// <summary>
        /// Adds nothing to AccToken, so only the type marks this request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetTokenDJ()
        {
        }
    }

    /// <summary>
    /// 点睛账户返回Token的类
    /// </summary>
    [Serializable]
    public class AccTokenDJ
    {
        private long _uid;

        /// <summary>
        /// ak is an int here but a string in GetTokenSM, GetTokenSMA and AccTokenSM, so values
        /// cannot move between those classes without a conversion; an unset ak reads as 0.
        /// </summary>
        private int _ak;

        private string _at;
        private System.DateTime _dt;

        /// <summary>
        /// 用户ID
        /// </summary>
        public long uid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _uid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// 授权客户ID，推广流量第一级代理商设置从易达通流量平台获取的授权码ak值
        /// </summary>
        public int ak
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ak = value;
            }
        }

        /// <summary>
        /// OAuth认证的令牌，推广流量第一级代理商设置易达通流量平台生成的令牌值
        /// </summary>
        public string at
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _at;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _at = value;
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime dt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dt = value;
            }
        }
    }

    /// <summary>
    /// 神马账户Token的类
    /// </summary>
    [Serializable]
    public class GetTokenSM : AccToken
    {
        /// <summary>
        /// GetTokenSM and GetTokenSMA both add a string ak, but their summaries give it different
        /// meanings: a secret key here and a user-level access token in GetTokenSMA.
        /// </summary>
        private string _ak;

        /// <summary>
        /// 密钥，在ACCOUNT_URM平台在线获取的密钥
        /// </summary>
        public string ak
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ak = value;
            }
        }
    }

    /// <summary>
    /// 神马账户Token的类
    /// </summary>
    [Serializable]
    public class GetTokenSMA : AccToken
    {
        private string _ak;

        /// <summary>
        /// un exists only on GetTokenSMA; GetTokenSM has no user-name member.
        /// </summary>
        private string _un;

        /// <summary>
        /// AccessToken,在ACCOUNT_URM平台在线获取的用户级access_token
        /// </summary>
        public string ak
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ak = value;
            }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string un
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _un;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _un = value;
            }
        }
    }

    /// <summary>
    /// 神马账户返回Token的类
    /// </summary>
    [Serializable]
    public class AccTokenSM
    {
        private string _ak;
        /// <summary>
        /// uid is typed object, unlike the long uid in the other records, so it can hold any value,
        /// such as a boxed number or a string. Readers must check its runtime type before
        /// converting, and it is null when unset.
        /// </summary>
        private object _uid;

        private string _at;

        private System.DateTime _dt;

        /// <summary>
        /// 密钥
        /// </summary>
        public string ak
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ak;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ak = value;
            }
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public object uid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _uid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// OAuth认证的令牌
        /// </summary>
        public string at
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _at;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _at = value;
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime dt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _dt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dt = value;
            }
        }
    }

    /// <summary>
    /// 点睛Token的模型
    /// </summary>
    [Serializable]
    public class SetTokenDJA
    {
        private string _name;

        /// <summary>
        /// Null until assigned. The getter hands back the same List instance, so adding to or
        /// removing from it changes this SetTokenDJA directly, and the setter replaces the list
        /// without copying it.
        /// </summary>
        private System.Collections.Generic.List<SetTokenDJ> _tokens;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Token列表
        /// </summary>
        public System.Collections.Generic.List<SetTokenDJ> Tokens
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _tokens;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _tokens = value;
            }
        }
    }
}
