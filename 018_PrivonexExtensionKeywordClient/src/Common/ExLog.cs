/*
 * Lazily creates and holds five shared loggers, one per area of the client, each exposed as a
 * static property on ExLog. Each getter builds its logger on first read, giving it its own log
 * name and the level read from MyLogParent.DefaultLogLevel in the static constructor. Each setter
 * replaces it. Code such as InvokeHelper reaches these loggers only through the properties, never
 * through the backing fields.
 */
using Pro.Common.Log;
using System.Runtime.CompilerServices;

namespace Privonex.ExtensionKeyword.Client.Common
{
    public class ExLog
    {
        /// <summary>
        /// Assigned only by the static constructor and read by every getter when it builds a
        /// logger. It therefore fixes the level that each logger starts with.
        /// </summary>
        private static Pro.Common.Log.LogLevel DefaultLogLevel { get; set; }

        private static Pro.Common.Log.MyLogParent _Client;
        /// <summary>
        /// The getter builds the logger named "KeywordAdLog" on first read and returns that same
        /// instance afterwards. Assigning null makes the next read build a new one. InvokeHelper
        /// sends its dispatch errors here.
        /// </summary>
        public static Pro.Common.Log.MyLogParent Client
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Client == null)
                {
                    _Client = new Pro.Common.Log.MyLogParent(DefaultLogLevel, "KeywordAdLog", "");
                }
                return _Client;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Client = value;
            }
        }

        private static Pro.Common.Log.MyLogParent _ExApi;
        /// <summary>
        /// Same lazy pattern as Client, with the log name "KeywordAdExApiLog".
        /// </summary>
        public static Pro.Common.Log.MyLogParent ExApi
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_ExApi == null)
                {
                    _ExApi = new Pro.Common.Log.MyLogParent(DefaultLogLevel, "KeywordAdExApiLog", "");
                }
                return _ExApi;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ExApi = value;
            }
        }

        private static Pro.Common.Log.MyLogParent _Common;
        /// <summary>
        /// Same lazy pattern, with the log name "KeywordAdCommonLog".
        /// </summary>
        public static Pro.Common.Log.MyLogParent Common
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Common == null)
                {
                    _Common = new Pro.Common.Log.MyLogParent(DefaultLogLevel, "KeywordAdCommonLog", "");
                }
                return _Common;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Common = value;
            }
        }

        private static Pro.Common.Log.MyLogParent _Tracking;
        /// <summary>
        /// Same lazy pattern, with the log name "KeywordAdTrackingLog".
        /// </summary>
        public static Pro.Common.Log.MyLogParent Tracking
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Tracking == null)
                {
                    _Tracking = new Pro.Common.Log.MyLogParent(DefaultLogLevel, "KeywordAdTrackingLog", "");
                }
                return _Tracking;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Tracking = value;
            }
        }

        private static Pro.Common.Log.MyLogParent _Controls;
        /// <summary>
        /// Same lazy pattern, with the log name "KeywordAdControlsLog".
        /// </summary>
        public static Pro.Common.Log.MyLogParent Controls
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Controls == null)
                {
                    _Controls = new Pro.Common.Log.MyLogParent(DefaultLogLevel, "KeywordAdControlsLog", "");
                }
                return _Controls;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Controls = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ExLog()
        {
            DefaultLogLevel = Pro.Common.Log.MyLogParent.DefaultLogLevel;
        }
    }
}
