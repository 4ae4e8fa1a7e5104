/*
 * Holds the fields of a creative-create request as settable auto-properties with no logic,
 * validation or defaults; a caller fills it and passes it on as one object. Nested entries come
 * from TitleItem, ImageItem, CustomCreativeItem and CommerceCards, so the request forms a tree of
 * plain objects. Value-typed fields such as advertiser_id read as 0 or false when unset, while
 * int? and reference fields stay null.
 */
namespace Privonex.toutiaoapi.Api {
  public class CreativeCreateV2Req {
    /// <summary>
    /// Non-nullable, so leaving it unset yields 0 rather than null, and nothing here rejects that.
    /// </summary>
    public long advertiser_id {
      get;
      set;
    }

    public long ad_id {
      get;
      set;
    }

    /// <summary>
    /// List properties are not initialized, so they stay null until the caller assigns a list, and
    /// adding to one directly throws.
    /// </summary>
    public System.Collections.Generic.List<string> inventory_type {
      get;
      set;
    }

    /// <summary>
    /// Nullable, so an unset flag stays null and can be told apart from an explicit 0.
    /// </summary>
    public int? smart_inventory {
      get;
      set;
    }

    public string scene_inventory {
      get;
      set;
    }

    public System.Collections.Generic.List<string> ad_keywords {
      get;
      set;
    }

    public long third_industry_id {
      get;
      set;
    }

    public string source {
      get;
      set;
    }

    public bool third_party_id {
      get;
      set;
    }

    public string creative_display_mode {
      get;
      set;
    }

    public string track_url {
      get;
      set;
    }

    public string action_track_url {
      get;
      set;
    }

    public string video_play_effective_track_url {
      get;
      set;
    }

    public string video_play_done_track_url {
      get;
      set;
    }

    public string video_play_track_url {
      get;
      set;
    }

    public int? is_comment_disable {
      get;
      set;
    }

    public int? close_video_detail {
      get;
      set;
    }

    public int? generate_derived_ad {
      get;
      set;
    }

    public string playable_url {
      get;
      set;
    }

    public int? is_presented_video {
      get;
      set;
    }

    public string creative_material_mode {
      get;
      set;
    }

    public string procedural_package_id {
      get;
      set;
    }

    public System.Collections.Generic.List<TitleItem> title_list {
      get;
      set;
    }

    public System.Collections.Generic.List<ImageItem> image_list {
      get;
      set;
    }

    public System.Collections.Generic.List<CustomCreativeItem> creatives {
      get;
      set;
    }

    public string advanced_creative_type {
      get;
      set;
    }

    public string advanced_creative_title {
      get;
      set;
    }

    public string phone_number {
      get;
      set;
    }

    public string button_text {
      get;
      set;
    }

    public string form_url {
      get;
      set;
    }

    public string app_name {
      get;
      set;
    }

    public string web_url {
      get;
      set;
    }

    public string action_text {
      get;
      set;
    }

    public CommerceCards commerce_cards {
      get;
      set;
    }

    public int? is_feed_and_fav_see {
      get;
      set;
    }
  }
}
