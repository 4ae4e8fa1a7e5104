/*
 * Reports an EGeneratedStaus status for a report download file, in the same shape as
 * getAccountDownloadFileStatus; an unset status holds the enum's zero value.
 */
using System;
using System.Xml.Serialization;

namespace Privonex.sogouapi
{
    [global::System.SerializableAttribute()]
    public class getReportDownloadFileStatus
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
