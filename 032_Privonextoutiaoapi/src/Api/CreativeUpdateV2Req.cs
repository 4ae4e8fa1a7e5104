/*
 * Holds the fields of a creative update request as public settable properties with no logic,
 * checks or defaults beyond the language's own, so a caller fills in only the fields it needs.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// Each property starts at its type's default: null for strings, lists and nested objects, 0
    /// for int and long fields, and false for third_party_id.
    /// </summary>
    public class CreativeUpdateV2Req
    {
        /// <summary>
        /// Being a plain long, an unset advertiser_id reads as 0, not as absent.
        /// </summary>
        public long advertiser_id { get; set; }
        public string ad_id { get; set; }
        public string modify_time { get; set; }
        public List<string> inventory_type { get; set; }
        public int smart_inventory { get; set; }
        public string scene_inventory { get; set; }
        public List<string> ad_keywords { get; set; }
        /// <summary>
        /// The only nullable value-type field, so it alone can tell "not set" (null) apart from 0.
        /// </summary>
        public long? third_industry_id { get; set; }
        public bool third_party_id { get; set; }
        public string creative_display_mode { get; set; }
        public string track_url { get; set; }
        public string action_track_url { get; set; }
        public string video_play_effective_track_url { get; set; }
        public string video_play_done_track_url { get; set; }
        public string video_play_track_url { get; set; }
        public int is_comment_disable { get; set; }
        public int close_video_detail { get; set; }
        public int generate_derived_ad { get; set; }
        public string playable_url { get; set; }
        public int is_presented_video { get; set; }
        public string creative_material_mode { get; set; }
        public string procedural_package_id { get; set; }
        /// <summary>
        /// These lists stay null until assigned, so a caller must create each list before adding
        /// items.
        /// </summary>
        public List<TitleItem> title_list { get; set; }
        public List<ImageItem> image_list { get; set; }
        public List<CustomCreativeItem> creatives { get; set; }
        public string advanced_creative_type { get; set; }
        public string advanced_creative_title { get; set; }
        public string phone_number { get; set; }
        public string button_text { get; set; }
        public string form_url { get; set; }
        public string source { get; set; }
        public string app_name { get; set; }
        public string web_url { get; set; }
        public string action_text { get; set; }
        public string sub_title { get; set; }
        public CommerceCards commerce_cards { get; set; }
        public string type { get; set; }
        public string start_time { get; set; }
        public string end_time { get; set; }
        public string image_id { get; set; }
        public string title { get; set; }
        public string advanced_duration_type { get; set; }
        public string advanced_duration { get; set; }
        public string external_url { get; set; }
        /// <summary>
        /// Like the other int fields, nothing here limits the value to any range; an unset one
        /// reads as 0.
        /// </summary>
        public int is_feed_and_fav_see { get; set; }
    }
}
