/*
 * Holds a form's instance id, submit text, name and list of field elements.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class FormData
    {
        public long instance_id { get; set; }
        public string submit_text { get; set; }
        public string name { get; set; }
        public List<Element> elements { get; set; }
    }
}
