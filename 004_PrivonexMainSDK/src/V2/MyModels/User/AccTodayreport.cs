/*
 * A serializable holder for two integers, top and show. Each property reads and writes its backing
 * field directly, with no checks or computation, and both start at zero.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class AccTodayReport
    {
        private int _top;

        private int _show;

        public int top
        {
            get
            {
                return this._top;
            }
            set
            {
                this._top = value;
            }
        }

        public int show
        {
            get
            {
                return this._show;
            }
            set
            {
                this._show = value;
            }
        }
    }
}
