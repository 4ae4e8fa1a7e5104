/*
 * Holds one status value of the enum type EGeneratedStaus for an account download file; if unset,
 * it holds the enum's zero value.
 */
using System;
using System.Xml.Serialization;

namespace Privonex.sogouapi
{
    [global::System.SerializableAttribute()]
    public class getAccountDownloadFileStatus
    {
        private Privonex.sogouapi.MyEnum.EGeneratedStaus statusField;
 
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


    }
}
