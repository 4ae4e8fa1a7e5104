/*
 * Holds a set of application switches and one integer setting in a serializable object whose
 * members only store values. A new instance starts with TipsValue, MinimizeValue and IsRememberPWD
 * on. All other flags start false and SecurityProtocolType starts at 0. The [Serializable] mark
 * lets the runtime serializer copy the private fields, so these fields also define the stored
 * layout.
 */
using System;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Common
{
    /// <summary>
    /// Runtime serialization records each private field by name, so renaming or retyping a field
    /// here changes how older saved data maps onto the object.
    /// </summary>
    [Serializable]
    public class AppBidSettingItem
    {
        /// <summary>
        /// Each bool field defaults to false unless the constructor sets it. The public properties
        /// read and write these fields directly, with no checks and no change notification.
        /// </summary>
        private bool exitValue;
        private bool tipsValue;
        private bool minimizeValue;
        private bool isRememberPWD;
        private bool isAutoSystemStart;
        private bool isAutoLogin;
        private bool isAutoBidding;
        private bool isProxyOpen;
        /// <summary>
        /// Kept as a plain int with no range check. Any value passed to the setter is stored as is,
        /// and a new instance holds 0.
        /// </summary>
        private int securityProtocolType;
        private bool isBidKeepAlive;
        /// <summary>
        /// Sets the three defaults through the properties rather than the fields, which gives the
        /// same result because the setters only assign. A deserializer that skips constructors
        /// keeps whatever values were stored instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AppBidSettingItem()
        {
            this.TipsValue = true;
            this.MinimizeValue = true;
            this.IsRememberPWD = true;
        }
        public bool ExitValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.exitValue; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.exitValue = value; } }
        public bool TipsValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.tipsValue; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.tipsValue = value; } }
        public bool MinimizeValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.minimizeValue; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.minimizeValue = value; } }
        public bool IsRememberPWD { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.isRememberPWD; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.isRememberPWD = value; } }
        public bool IsAutoSystemStart { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.isAutoSystemStart; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.isAutoSystemStart = value; } }
        public bool IsAutoLogin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.isAutoLogin; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.isAutoLogin = value; } }
        public bool IsAutoBidding { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.isAutoBidding; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.isAutoBidding = value; } }
        public bool IsProxyOpen { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.isProxyOpen; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.isProxyOpen = value; } }
        public int SecurityProtocolType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.securityProtocolType; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.securityProtocolType = value; } }
        /// <summary>
        /// Like ExitValue and the other unset flags, this starts false on a new instance and
        /// changes only through the setter.
        /// </summary>
        public bool IsBidKeepAlive { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.isBidKeepAlive; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.isBidKeepAlive = value; } }
    }
}
