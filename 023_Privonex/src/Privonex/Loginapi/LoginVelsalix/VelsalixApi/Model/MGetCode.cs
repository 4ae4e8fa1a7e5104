/*
 * Holds a code and a state value, both nullable and null until set.
 */
#nullable enable

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model
{
    public class MGetCode
    {
        public string? Code { get; set; }
        public string? State { get; set; }

    }
}
