/*
 * Plain data holders for a paged account listing: a request with page size, page number and an opt
 * filter, and a response with totals, its own page values and a list of per-account entries. Each
 * type has only a parameterless constructor and public get/set properties over private fields, so
 * a serializer can create an instance and fill it one property at a time. No property checks its
 * value, so zero or negative paging numbers are kept as given, and value-type fields start at
 * their defaults.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// Its name matches ServiceType.admin together with MethodType.getAccountsByAgent. A new
    /// instance has pageSize and pageNo of 0 and opt of default(OptType).
    /// </summary>
    public class adminGetAccountsByAgentReq
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _pageSize;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _pageNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OptType _opt;

        public int pageSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _pageSize; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _pageSize = value; }
        }

        public int pageNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _pageNo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _pageNo = value; }
        }

        public OptType opt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _opt; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _opt = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public adminGetAccountsByAgentReq()
        {
        }
    }
    /// <summary>
    /// totalCount, pageSize and pageNo are stored separately, and nothing here ties totalCount to
    /// the length of the list.
    /// </summary>
    public class adminGetAccountsByAgentRsp
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _totalCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _pageSize;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _pageNo;
        /// <summary>
        /// accountTypeVos is null after construction, so code reading a response has to handle null
        /// as well as an empty list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<AccountTypeVo> _accountTypeVos;

        public int totalCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _totalCount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _totalCount = value; }
        }

        public int pageSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _pageSize; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _pageSize = value; }
        }

        public int pageNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _pageNo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _pageNo = value; }
        }

        public List<AccountTypeVo> accountTypeVos
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _accountTypeVos; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _accountTypeVos = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public adminGetAccountsByAgentRsp()
        {
        }
    }
    /// <summary>
    /// A single account entry. Its lowercase names, such as username rather than ApiHeader's
    /// UserName, are the names a property-based serializer reads and writes.
    /// </summary>
    public class AccountTypeVo
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _username;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _company;
        /// <summary>
        /// updateDateTime is DateTime.MinValue until it is assigned, and a reader cannot tell that
        /// apart from a real value of that date.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _updateDateTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OptType _opt;
        public string username
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _username; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _username = value; }
        }

        public string company
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _company; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _company = value; }
        }

        public DateTime updateDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _updateDateTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _updateDateTime = value; }
        }

        /// <summary>
        /// This opt belongs to each entry and is separate from the request's opt; both start as
        /// default(OptType).
        /// </summary>
        public OptType opt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _opt; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _opt = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccountTypeVo()
        {
        }
    }
}
