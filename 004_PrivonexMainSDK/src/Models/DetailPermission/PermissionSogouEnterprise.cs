/*
 * Serializable holder of four independent boolean flags exposed through plain get/set properties.
 * Nothing links the flags, so any combination of them can be set.
 */
namespace Privonex.MainSDK.Models.DetailPermission
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class PermissionSogouEnterprise
    {
        /// <summary>
        /// The backing fields are private, so the only way to read or change them is through the
        /// properties below.
        /// </summary>
        private bool _IsEditor;
        private bool _IsBid;
        private bool _IsReport;
        private bool _IsWX;

        /// <summary>
        /// The constructor body is empty, so all four flags start false until a caller sets them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PermissionSogouEnterprise()
        {
        }

        public bool IsEditor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._IsEditor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._IsEditor = value;
            }
        }

        public bool IsBid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._IsBid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._IsBid = value;
            }
        }

        public bool IsReport
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._IsReport;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._IsReport = value;
            }
        }

        public bool IsWX
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._IsWX;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._IsWX = value;
            }
        }
    }
}
