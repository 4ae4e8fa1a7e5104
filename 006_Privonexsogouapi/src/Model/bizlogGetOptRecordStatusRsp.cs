/*
 * Response model whose only value, isGenerated, is an EGeneratedStaus enum rather than a bool;
 * while unset, it holds that enum's zero value.
 */
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    public class bizlogGetOptRecordStatusRsp
    {
        private EGeneratedStaus _isGenerated;

        public EGeneratedStaus isGenerated
        {
            get
            {
                return this._isGenerated;
            }
            set
            {
                this._isGenerated = value;
            }
        }
    }
}
