/*
 * Holds a form block with nested form data, success and failure links, a success tip and optional
 * layout.
 */
namespace Privonex.toutiaoapi.Api
{
    public class FormAssembly
    {
        public string name { get; set; }
        public FormData form_data { get; set; }
        public int linkable { get; set; }
        public Link success_link { get; set; }
        public Link failure_link { get; set; }
        public string success_tip { get; set; }
        /// <summary>
        /// A null layout value leaves that coordinate or size unset.
        /// </summary>
        public float? x { get; set; }
        public float? y { get; set; }
        public float? width { get; set; }
        public float? height { get; set; }
        public string @float { get; set; }
    }
}
