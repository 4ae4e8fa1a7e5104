/*
 * Pairs an isGenerated value of type EGeneratedStaus with an AccountFilePath, which carries the
 * done value and the material list for split files.
 */
using System;
using System.Xml.Serialization;

namespace Privonex.sogouapi
{
    [global::System.SerializableAttribute()]
    public class getAccountSplitFileDownloadStatus
    {

        private Privonex.sogouapi.MyEnum.EGeneratedStaus isGeneratedField;

        /// <summary>
        /// This is null until assigned, so check it before reading path.
        /// </summary>
        private AccountFilePath pathField;

        public Privonex.sogouapi.MyEnum.EGeneratedStaus isGenerated
        {
            get
            {
                return this.isGeneratedField;
            }
            set
            {
                this.isGeneratedField = value;
            }
        }

        public AccountFilePath path
        {
            get
            {
                return this.pathField;
            }
            set
            {
                this.pathField = value;
            }
        }

    }
}
