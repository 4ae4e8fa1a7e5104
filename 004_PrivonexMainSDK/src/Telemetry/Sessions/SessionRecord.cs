/*
 * Holds one session's label, owner and creation time as a plain mutable record. The constructor
 * fills the label and creation time, and leaves the owner null until a caller sets it.
 */
using System;
using System.Runtime.CompilerServices;

namespace Telemetry.Sessions {

    internal class SessionRecord
    {
        private string label;
        
        private string owner;
        
        private long createdTicks;
        
        /// <summary>
        /// The constructor and every accessor are marked NoInlining, so each stays a separate call;
        /// this does not change what they return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SessionRecord()
        {
            // The default label comes from a StringFormatter lookup by numeric id, and callers can
            // overwrite it through the setter.
            Label = Formatting.StringFormatter.GetString(3150);
            // Uses local DateTime.Now rather than UtcNow, so the stored value depends on the
            // machine's time zone.
            CreatedTicks = Privonex.MainSDK.V2.Internal.SdkUtils.ToTimestampMilliseconds(DateTime.Now);
        }
        
        internal string Label
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.label;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.label = value;
            }
        }
        
        internal string Owner
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.owner;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.owner = value;
            }
        }
        
        /// <summary>
        /// The setter accepts any value with no check, so the creation time can be replaced after
        /// construction.
        /// </summary>
        internal long CreatedTicks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.createdTicks;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.createdTicks = value;
            }
        }
    }
}
