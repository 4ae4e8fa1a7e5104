/*
 * Serializable data holder with one string property, FileInfo, whose getter and setter pass the
 * private backing field through unchanged.
 */
namespace Privonex.sogouapi
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    public class getAccountDownloadFile {
        private string fileInfoField;

        public string FileInfo {
            get {
                return this.fileInfoField;
            }
            set {
                this.fileInfoField = value;
            }
        }
    }
}
