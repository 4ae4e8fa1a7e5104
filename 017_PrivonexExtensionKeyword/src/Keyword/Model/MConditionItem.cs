/*
 * Parses a condition string into two term lists. The text is split on ASCII or full-width commas,
 * and each trimmed piece marked with an ASCII "!" adds the text after the marker to
 * ContainConditions, while a piece marked with a full-width "！" adds it to RemoveConditions.
 */
using Privonex.ExtensionKeyword.Editor.Enum;
using Privonex.ExtensionKeyword.Editor.Model;
using System;
using System.Collections.Generic;

namespace Privonex.ExtensionKeyword.Keyword.Model
{
    public class MConditionItem
    {
        #region 基础属性

        /// <summary>
        /// Index is not set by the constructor and stays 0 until assigned.
        /// </summary>
        private int _Index;

        public int Index
        {
            get { return this._Index; }
            set { this._Index = value; }
        }
        private List<string> _ContainConditions;
        public List<string> ContainConditions
        {
            get { return this._ContainConditions; }
            set { this._ContainConditions = value; }
        }

        private List<string> _RemoveConditions;
        public List<string> RemoveConditions
        {
            get { return this._RemoveConditions; }
            set { this._RemoveConditions = value; }
        }


        #endregion
        /// <summary>
        /// The condition must not be null, since Trim is called on it. For "!abc, x！def, ghi" the
        /// result is ContainConditions [abc] and RemoveConditions [def]; ghi has no marker and is
        /// dropped, and text before a marker, such as x, is discarded.
        /// </summary>
        public MConditionItem(string condtion)
        {
            this._ContainConditions = new List<string>();
            this._RemoveConditions = new List<string>();
            condtion = condtion.Trim();
            string[] arrs = condtion.Split(',', '，');
            foreach (string item in arrs)
            {
                string itr = item.Trim();
                // The ASCII marker is checked first, so a piece holding both markers goes to
                // ContainConditions with the text after its first "!".
                int index = itr.IndexOf("!");
                if (index != -1)
                {
                    string value = itr.Substring(index + 1, itr.Length - index - 1);
                    // A bare marker leaves an empty value, which is skipped.
                    if (!string.IsNullOrEmpty(value))
                    {
                        this.ContainConditions.Add(value);
                    }
                }
                else
                {
                    index = itr.IndexOf("！");
                    if (index != -1)
                    {
                        string value = itr.Substring(index + 1, itr.Length - index - 1);
                        if (!string.IsNullOrEmpty(value))
                        {
                            this.RemoveConditions.Add(value);
                        }
                    }
                }
            }
        }
    }
}
