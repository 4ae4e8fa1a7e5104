/*
 * Request model with a single recordId string, the same shape as the path request.
 */
namespace Privonex.sogouapi.Model
{
    public class bizlogGetOptRecordStatusReq
    {
        private string _recordId;

        public string recordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                this._recordId = value;
            }
        }
    }
}
