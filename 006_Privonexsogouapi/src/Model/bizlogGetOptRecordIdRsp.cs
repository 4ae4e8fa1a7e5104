/*
 * Result of the record ID request: a single reportId string, which stays null until it is set.
 */
namespace Privonex.sogouapi.Model
{
    public class bizlogGetOptRecordIdRsp
    {
        private string _reportId;

        public string reportId
        {
            get
            {
                return this._reportId;
            }
            set
            {
                this._reportId = value;
            }
        }
    }
}
