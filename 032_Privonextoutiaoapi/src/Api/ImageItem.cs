/*
 * One entry of a request's image_list, as plain properties; unset template_id reads 0, while unset
 * strings and lists stay null.
 */
namespace Privonex.toutiaoapi.Api {
  public class ImageItem {
    public string image_mode {
      get;
      set;
    }

    public string image_id {
      get;
      set;
    }

    public string video_id {
      get;
      set;
    }

    public System.Collections.Generic.List<string> image_ids {
      get;
      set;
    }

    public int template_id {
      get;
      set;
    }
  }
}
