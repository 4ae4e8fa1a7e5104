/*
 * Serializable holder of public permission fields whose starting values are set in the
 * constructor. The class only stores values and has no methods, so nothing here checks or limits
 * what callers assign.
 */
namespace Privonex.MainSDK.Models.DetailPermission
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class PermissionSogouEdit
    {
        public int IFZ;
        public bool ITQH;
        public bool ITBD;
        public bool ITSM;
        public bool ITSG;
        public bool TB;
        public int CC;
        public bool BT;
        public bool DA;
        public bool LA;
        public bool IMP;
        public bool IMP_Acc;
        public bool EXP;
        public bool BE;
        public bool BE_File;
        public int BEC;
        public bool? AE;
        public int AEC;
        public bool AC;
        public bool HAD;
        public bool DLA;
        public bool PAY;
        public bool ADT;
        public bool ISRAD;
        public bool RK;
        public bool TS;
        public bool LR;
        public int RC;
        public int MRC;
        public bool SUT;
        public bool HPG;
        public bool AddAgent;
        public bool AddCustomer;
        public int ALC;
        public bool AAC;
        public int IsVIP;

        /// <summary>
        /// Only the fields assigned here get non-default values. Every other bool starts false and
        /// every other int starts at 0, for example ITQH, ITSG, TB, LA and IsVIP. In decimal, CC
        /// starts at 2000 (0x7d0) and MRC at 1000 (0x3e8). AE is nullable but is set true here, so
        /// it is null only if a caller assigns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PermissionSogouEdit()
        {
            this.IFZ = 100;
            this.ITBD = true;
            this.ITSM = true;
            this.CC = 0x7d0;
            this.BT = true;
            this.IMP = true;
            this.EXP = true;
            this.BE = true;
            this.BEC = 500;
            this.AE = true;
            this.AEC = 50;
            this.DLA = true;
            this.PAY = true;
            this.ADT = true;
            this.TS = true;
            this.RC = 1;
            this.MRC = 0x3e8;
            this.ALC = 1;
        }
    }
}
