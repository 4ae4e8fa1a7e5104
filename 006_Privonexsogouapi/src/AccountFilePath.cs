/*
 * Holds one result made of an integer done value and a list of AccountFilePathItem entries. Both
 * are plain get and set fields, with no checks.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Privonex.sogouapi
{
    public class AccountFilePath
    {
        private int doneField;

        /// <summary>
        /// No initializer creates this list, so materialList returns null until one is assigned.
        /// </summary>
        private List<AccountFilePathItem> materialListField;

        public int done
        {
            get
            {
                return this.doneField;
            }
            set
            {
                this.doneField = value;
            }
        }

        public List<AccountFilePathItem> materialList
        {
            get
            {
                return this.materialListField;
            }
            set
            {
                this.materialListField = value;
            }
        }
    }
}
