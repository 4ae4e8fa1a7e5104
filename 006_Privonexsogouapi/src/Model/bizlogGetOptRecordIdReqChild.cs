/*
 * Request variant that carries startDate and endDate as text and inherits the other properties;
 * CopyToChild fills it.
 */
namespace Privonex.sogouapi.Model
{
    public class bizlogGetOptRecordIdReqChild : bizlogGetOptRecordIdReq
    {
        private string _startDateText;
        private string _endDateText;

        /// <summary>
        /// Hides the base DateTime property, so code holding a base-typed reference still reads the
        /// DateTime value.
        /// </summary>
        public string startDate
        {
            get
            {
                return this._startDateText;
            }
            set
            {
                this._startDateText = value;
            }
        }

        public string endDate
        {
            get
            {
                return this._endDateText;
            }
            set
            {
                this._endDateText = value;
            }
        }
    }
}
