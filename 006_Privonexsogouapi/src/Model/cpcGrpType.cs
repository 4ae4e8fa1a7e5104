using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class cpcGrpType
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _cpcGrpId;

        public long cpcGrpId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cpcGrpId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cpcGrpId = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _cpcPlanId;

        public long cpcPlanId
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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cpcGrpName;

        public string cpcGrpName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _cpcGrpName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _cpcGrpName = value;
            }
        }
    }
}
