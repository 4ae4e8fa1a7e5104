/*
 * Carries a single FileInfo string for a report download; it is null until set, and the class does
 * no parsing.
 */
using System;
using System.Xml.Serialization;

namespace Privonex.sogouapi
{
    [global::System.SerializableAttribute()]
    public class getReportDownloadFile
    {

        private string fileInfoField;


        public string FileInfo
        {
            get
            {
                return this.fileInfoField;
            }
            set
            {
                this.fileInfoField = value;
            }
        }

    }
}
