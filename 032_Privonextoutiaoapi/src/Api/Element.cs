/*
 * Describes one form field: its label, type and two integer settings.
 */
namespace Privonex.toutiaoapi.Api
{
    public class Element
    {
        public string label { get; set; }
        public int allow_empty { get; set; }
        public string type { get; set; }
        public int is_unique { get; set; }
    }
}
