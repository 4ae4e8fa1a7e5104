/*
 * Extends the MRGroupKeywordBIdeaRsp response type with a list of MIdeaBaseData that the page
 * binds its keyword data to; the list starts null and nothing here fills it.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Privonex.Compete.CompeteSDK.MyModels.Compete;

namespace Privonex.Compete.Common.CommonModel {
    public class MRGroupKeywordBIdeaData : MRGroupKeywordBIdeaRsp {
        /// <summary>
        /// 用于页面Keyword数据绑定
        /// </summary>
        public List<MIdeaBaseData> mIdeaBaseDatas
        {
            get { return _mIdeaBaseDatas; }
            set { _mIdeaBaseDatas = value; }
        }
        private List<MIdeaBaseData> _mIdeaBaseDatas;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MRGroupKeywordBIdeaData() {
        }
    }
}
