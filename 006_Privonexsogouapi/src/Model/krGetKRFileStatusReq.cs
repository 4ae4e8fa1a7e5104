/*
 * Request model carrying a single krFileId string, which stays null until it is assigned.
 */
namespace Privonex.sogouapi.Model
{
    public class krGetKRFileStatusReq
    {
        private string _krFileId;

        public string krFileId
        {
            get
            {
                return this._krFileId;
            }
            set
            {
                this._krFileId = value;
            }
        }
    }
}
