/*
 * Response model with one string, optRecordFilePath, that holds the record file path; it is null
 * until set.
 */
namespace Privonex.sogouapi.Model
{
    public class bizlogGetOptRecordPathRsp
    {
        private string _optRecordFilePath;

        public string optRecordFilePath
        {
            get
            {
                return this._optRecordFilePath;
            }
            set
            {
                this._optRecordFilePath = value;
            }
        }
    }
}
