/*
 * Request model holding a single recordId string, which stays null until it is assigned.
 */
namespace Privonex.sogouapi.Model
{
    public class bizlogGetOptRecordPathReq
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
