/*
 * One entry of a request's title_list, as plain properties; unset fields, including
 * creative_word_ids, stay null.
 */
namespace Privonex.toutiaoapi.Api {
    public class TitleItem {
        public string title {
            get;
            set;
        }
        public System.Collections.Generic.List<long> creative_word_ids {
            get;
            set;
        }
        public string dpa_dict_ids {
            get;
            set;
        }
    }
}
