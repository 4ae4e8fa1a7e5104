/*
 * Holds one keyword's ids and names for its account, plan and group, with every property protected
 * so only derived classes can read or set them.
 */
using Privonex.ExtensionKeyword.Editor.Model;
using System;

namespace Privonex.ExtensionKeyword.Keyword.Model
{
    public class MKeyword
    {
        #region 基础属性

        /// <summary>
        /// With no constructor, the ids start at 0 and the strings at null until a derived class
        /// assigns them.
        /// </summary>
        private Int64 _Keywordid;
        protected Int64 Keywordid
        {
            get { return this._Keywordid; }
            set { this._Keywordid = value; }
        }

        private Int64 _Accountid;
        protected Int64 Accountid
        {
            get { return this._Accountid; }
            set { this._Accountid = value; }
        }

        private Int64 _Planid;
        protected Int64 Planid
        {
            get { return this._Planid; }
            set { this._Planid = value; }
        }

        private Int64 _Groupid;
        protected Int64 Groupid
        {
            get { return this._Groupid; }
            set { this._Groupid = value; }
        }

        private string _Keyword;
        protected string Keyword
        {
            get { return this._Keyword; }
            set { this._Keyword = value; }
        }

        /// <summary>
        /// Keywordlength is stored on its own, and nothing in this class derives it from Keyword,
        /// so a derived class that sets one must keep the other in step.
        /// </summary>
        private int _Keywordlength;
        protected int Keywordlength
        {
            get { return this._Keywordlength; }
            set { this._Keywordlength = value; }
        }
        private string _Accountname;
        protected string Accountname
        {
            get { return this._Accountname; }
            set { this._Accountname = value; }
        }

        private string _Planname;
        protected string Planname
        {
            get { return this._Planname; }
            set { this._Planname = value; }
        }

        private string _Groupname;
        protected string Groupname
        {
            get { return this._Groupname; }
            set { this._Groupname = value; }
        }
        #endregion

    }
}
