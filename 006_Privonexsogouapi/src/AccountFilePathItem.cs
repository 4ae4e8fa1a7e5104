/*
 * Describes one entry in the AccountFilePath material list: two integer codes, status and type,
 * and a list of fid strings. Each is stored exactly as given.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Privonex.sogouapi
{
    public class AccountFilePathItem
    {
        private int statusField;

        private int typeField;

        /// <summary>
        /// This list is not initialized, so fid returns null until a list is set, and callers must
        /// check for null before iterating.
        /// </summary>
        private List<string> fidField;

        public int status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public int type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        public List<string> fid
        {
            get
            {
                return this.fidField;
            }
            set
            {
                this.fidField = value;
            }
        }
    }
}
