/*
 * Carries a list of keyword strings together with a raw Condition string and the account, plan and
 * group ids and names they belong to, all as public read-write properties.
 */
using Privonex.ExtensionKeyword.Editor.Model;
using System;
using System.Collections.Generic;

namespace Privonex.ExtensionKeyword.Keyword.Model
{
    public class MKeywordGroup
    {
        #region 基础属性


        /// <summary>
        /// Condition is kept as raw text; nothing in this class parses or checks it.
        /// </summary>
        private String _Condition;
        public String Condition
        {
            get { return this._Condition; }
            set { this._Condition = value; }
        }

        private Int64 _Accountid;
        public Int64 Accountid
        {
            get { return this._Accountid; }
            set { this._Accountid = value; }
        }

        private Int64 _Planid;
        public Int64 Planid
        {
            get { return this._Planid; }
            set { this._Planid = value; }
        }

        private Int64 _Groupid;
        public Int64 Groupid
        {
            get { return this._Groupid; }
            set { this._Groupid = value; }
        }

        private List<string> _Keywords;
        public List<string> Keywords
        {
            get { return this._Keywords; }
            set { this._Keywords = value; }
        }
        private string _Accountname;
        public string Accountname
        {
            get { return this._Accountname; }
            set { this._Accountname = value; }
        }

        private string _Planname;
        public string Planname
        {
            get { return this._Planname; }
            set { this._Planname = value; }
        }

        private string _Groupname;
        public string Groupname
        {
            get { return this._Groupname; }
            set { this._Groupname = value; }
        }
        #endregion

        /// <summary>
        /// Keywords starts as an empty list so callers can Add at once, though the setter can still
        /// replace it, including with null.
        /// </summary>
        public MKeywordGroup()
        {
            this._Keywords = new List<string>();
        }

    }
}
