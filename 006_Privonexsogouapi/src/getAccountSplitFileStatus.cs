/*
 * Stores an EGeneratedStaus status and a file path string for an account split file. Both are set
 * and read without validation.
 */
using System;
using System.Xml.Serialization;
using Privonex.sogouapi;

namespace Privonex.sogouapi
{
    [global::System.SerializableAttribute()]
    public class getAccountSplitFileStatus
    {
        private Privonex.sogouapi.MyEnum.EGeneratedStaus statusField;

        /// <summary>
        /// Exposed as FilePath with a capital letter, so XmlSerializer names that element FilePath,
        /// while the status element stays lowercase.
        /// </summary>
        private string filePathField;

        public Privonex.sogouapi.MyEnum.EGeneratedStaus status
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

        public string FilePath
        {
            get
            {
                return this.filePathField;
            }
            set
            {
                this.filePathField = value;
            }
        }


        
    }
}
