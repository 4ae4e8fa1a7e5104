/*
 * Four serializable subclasses of AccLogon, one per platform named in their summaries, each with
 * only an empty constructor and no members of its own. An instance therefore holds exactly
 * AccLogon's state, and its runtime type is the only thing that tells the platforms apart.
 */
using log4net;
using System;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 百度电脑推广账户登录获得Token的类
    /// </summary>
    [Serializable]
    public class AccLogonBD : AccLogon
    {
        /// <summary>
        /// NoInlining only keeps the JIT from inlining this constructor; it sets nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccLogonBD()
        {
        }
    }

    /// <summary>
    /// 点睛账户登录获得Token的类
    /// </summary>
    [Serializable]
    public class AccLogonDJ : AccLogon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccLogonDJ()
        {
        }
    }

    /// <summary>
    /// 神马推广账户登录获得Token的类
    /// </summary>
    [Serializable]
    public class AccLogonSM : AccLogon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccLogonSM()
        {
        }
    }

    /// <summary>
    /// 搜狗账户登录获得Token的类
    /// </summary>
    [Serializable]
    public class AccLogonSG : AccLogon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccLogonSG()
        {
        }
    }
}
