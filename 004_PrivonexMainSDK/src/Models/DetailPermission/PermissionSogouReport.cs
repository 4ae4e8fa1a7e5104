/*
 * Serializable holder of report permission fields with constructor defaults. The three nullable
 * bools are all given a value here, so none of them starts null.
 */
namespace Privonex.MainSDK.Models.DetailPermission
{
    using Strings = Q0XiiNP6kwomD4ocga.OWu08MAtPlMIxn8UTC;
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class PermissionSogouReport
    {
        public bool ISP;
        public bool ISM;
        public bool Week;
        public bool Month;
        public bool Custom;
        public bool PPT;
        public bool PDF;
        public bool Excel;
        public bool IEmail;
        public int ELCount;
        public bool ISms;
        public int SLCount;
        public bool? ISB;
        public bool? IsMinAvi;
        public string RT;
        public string RFT;
        public bool ISRAD;
        public bool PAY;
        public bool? IsAccRpt;

        /// <summary>
        /// RT and RFT come from the same string table lookup, so they start equal. Week, Custom,
        /// PPT, Excel, IEmail, ISms, ISRAD, ELCount and SLCount keep their defaults of false or 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PermissionSogouReport()
        {
            this.ISP = true;
            this.ISM = true;
            this.Month = true;
            this.PDF = true;
            this.ISB = true;
            this.IsMinAvi = false;
            this.RT = Strings.aadmH4DFsC(0x2578);
            this.RFT = Strings.aadmH4DFsC(0x2578);
            this.PAY = true;
            this.IsAccRpt = false;
        }
    }
}
