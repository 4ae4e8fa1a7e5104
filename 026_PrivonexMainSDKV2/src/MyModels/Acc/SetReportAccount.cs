/*
 * Four serializable classes extend SetReportAccount, each adding a rows list typed to one element
 * class: Baidu, Sogou, Dianjing or Velsalix. The classes share no state with each other.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// 获取账户、子账户
    /// </summary>
    [Serializable]
    public class SetReportAccountBaidu : SetReportAccount
    {
        private List<Baidu> _rows;
        /// <summary>
        /// The getter and setter pass the same list reference through without copying or checks, so
        /// a null list is stored and returned as given.
        /// </summary>
        public List<Baidu> rows
        {
            get => _rows;
            set => _rows = value;
        }

    }

    /// <summary>
    /// 获取账户、子账户
    /// </summary>
    [Serializable]
    public class SetReportAccountSogou : SetReportAccount
    {
        private List<Sogou> _rows;
        /// <summary>
        /// Pass-through rows, as in the Baidu class, typed to Sogou.
        /// </summary>
        public List<Sogou> rows
        {
            get => _rows;
            set => _rows = value;
        }

    }

    /// <summary>
    /// 获取账户、子账户
    /// </summary>
    [Serializable]
    public class SetReportAccountDianjing : SetReportAccount
    {
        private List<Dianjing> _rows;
        public List<Dianjing> rows
        {
            get => _rows;
            set => _rows = value;
        }

    }


    /// <summary>
    /// 获取账户、子账户
    /// </summary>
    [Serializable]
    public class SetReportAccountVelsalix : SetReportAccount
    {
        private List<Velsalix> _rows;
        /// <summary>
        /// Pass-through rows typed to Velsalix; anyone holding the assigned list sees later changes
        /// made through this property.
        /// </summary>
        public List<Velsalix> rows
        {
            get => _rows;
            set => _rows = value;
        }

    }
}
