/*
 * Describes one plan as a bag of settable properties: an id and name, a budget, lists of ints and
 * strings, lists of scheduleItem and budgetOfflineTimeItem entries, and several flags and rates.
 * Every property except opt has a nullable or reference type, so a fresh instance reads null for
 * those 15 members and a caller can leave any of them unset. List members keep whatever reference
 * is assigned. The request and response wrappers carry lists of these objects.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcPlanType
    {
        /// <summary>
        /// Nullable so that no id stays distinct from 0. A new instance reads null, not 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _cpcPlanId;

        /// <summary>
        /// Any string is stored, including null or empty, with no length check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cpcPlanName;

        /// <summary>
        /// Null means unset, which is distinct from 0.0. As a double, a value like 0.1 is held in
        /// binary floating point and may not be exact.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _budget;

        /// <summary>
        /// Ints are stored with no range or duplicate check, so a list such as [3, 3] is kept as
        /// given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<int> _regions;

        /// <summary>
        /// Strings are kept as given. Nothing here checks their format, emptiness or duplicates.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _excludeIps;

        /// <summary>
        /// The list is stored by reference. Edits to the caller's list after assignment show
        /// through this member.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _negativeWords;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _exactNegativeWords;

        /// <summary>
        /// Entries are scheduleItem objects, whose ints are not range-checked here or in that
        /// class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<scheduleItem> _schedule;

        /// <summary>
        /// Each entry pairs an int with a DateTime, and this class does not check their order or
        /// overlap.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<budgetOfflineTimeItem> _budgetOfflineTime;

        /// <summary>
        /// Nullable int with no range check. For example, 150 or -1 is stored as given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _showProb;

        /// <summary>
        /// Has three states: null, true and false. Reading .Value while it is null throws
        /// InvalidOperationException, so callers must not treat null as false by accident.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool? _pause;

        /// <summary>
        /// Held as a string rather than a bool, so any text, including null, is accepted.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _joinUnion;

        /// <summary>
        /// Nullable double. Null means unset, and negative values are not rejected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _unionPrice;

        /// <summary>
        /// No bounds are enforced. Any double, including 0, or null is kept.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _mobilePriceRate;

        /// <summary>
        /// Nullable int. No set of allowed values is checked here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _status;

        /// <summary>
        /// The only member not declared nullable here. Its default depends on what OptType is.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OptType _opt;

        /// <summary>
        /// Each accessor below only reads or writes its backing field. NoInlining keeps every
        /// accessor a real method call that the JIT does not inline.
        /// </summary>
        public long? cpcPlanId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cpcPlanId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cpcPlanId = value;
            }
        }

        public string cpcPlanName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cpcPlanName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cpcPlanName = value;
            }
        }

        public double? budget
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _budget;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _budget = value;
            }
        }

        public List<int> regions
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _regions;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _regions = value;
            }
        }

        public List<string> excludeIps
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _excludeIps;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _excludeIps = value;
            }
        }

        public List<string> negativeWords
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _negativeWords;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _negativeWords = value;
            }
        }

        public List<string> exactNegativeWords
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _exactNegativeWords;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _exactNegativeWords = value;
            }
        }

        public List<scheduleItem> schedule
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _schedule;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _schedule = value;
            }
        }

        public List<budgetOfflineTimeItem> budgetOfflineTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _budgetOfflineTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _budgetOfflineTime = value;
            }
        }

        public int? showProb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _showProb;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _showProb = value;
            }
        }

        public bool? pause
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pause;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _pause = value;
            }
        }

        public string joinUnion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _joinUnion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _joinUnion = value;
            }
        }

        public double? unionPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _unionPrice;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _unionPrice = value;
            }
        }

        public double? mobilePriceRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _mobilePriceRate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _mobilePriceRate = value;
            }
        }

        public int? status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _status;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _status = value;
            }
        }

        public OptType opt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _opt;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _opt = value;
            }
        }
    }
}
