/*
 * Holds the parameters for an operation record ID request: a date range, an optional range level,
 * role and format, a list of stat IDs, a list of levels and an operation type. CopyToChild turns
 * it into the child request type, which holds the dates as strings. Callers fill this object with
 * DateTime values and then call CopyToChild to get the text form.
 */
using Privonex.sogouapi.MyEnum;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class bizlogGetOptRecordIdReq
    {
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// This field is nullable, like _optRole and _format, so it can be left unset. _opt is not
        /// nullable and holds its enum's zero value until it is assigned.
        /// </summary>
        private EOptRangeLevel? _optRangeLevel;
        private List<long> _statIds;
        private EOptRule? _optRole;
        private List<EOptLevel> _optLevel;
        private OptType _opt;
        private EFormat? _format;

        public DateTime startDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                this._startDate = value;
            }
        }

        public DateTime endDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                this._endDate = value;
            }
        }

        public EOptRangeLevel? optRangeLevel
        {
            get
            {
                return this._optRangeLevel;
            }
            set
            {
                this._optRangeLevel = value;
            }
        }

        public List<long> statIds
        {
            get
            {
                return this._statIds;
            }
            set
            {
                this._statIds = value;
            }
        }

        public EOptRule? optRole
        {
            get
            {
                return this._optRole;
            }
            set
            {
                this._optRole = value;
            }
        }

        public List<EOptLevel> optLevel
        {
            get
            {
                return this._optLevel;
            }
            set
            {
                this._optLevel = value;
            }
        }

        public OptType opt
        {
            get
            {
                return this._opt;
            }
            set
            {
                this._opt = value;
            }
        }

        public EFormat? format
        {
            get
            {
                return this._format;
            }
            set
            {
                this._format = value;
            }
        }

        /// <summary>
        /// Formats both dates with the pattern yyyy-MM-dd, giving a four-digit year and a
        /// zero-padded two-digit month and day joined by hyphens. Every other property is copied as
        /// is. The two lists are assigned by reference, so the child shares the same statIds and
        /// optLevel objects, and a later change to either list shows in both. NoInlining keeps the
        /// JIT from inlining this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bizlogGetOptRecordIdReqChild CopyToChild()
        {
            return new bizlogGetOptRecordIdReqChild
            {
                endDate = this.endDate.ToString("yyyy-MM-dd"),
                format = this.format,
                opt = this.opt,
                startDate = this.startDate.ToString("yyyy-MM-dd"),
                statIds = this.statIds,
                optLevel = this.optLevel,
                optRangeLevel = this.optRangeLevel,
                optRole = this.optRole
            };
        }
    }
}
