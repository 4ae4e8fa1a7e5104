/*
 * Envelope for a login API reply: server header, a client-side status, and a typed body.
 */
using System;

namespace Privonex.Loginapi.Lanmeniaapi
{
    [Serializable]
    internal class LoginApiResult<T> where T: class, new()
    {
        public ResHeader header { get; set; }

        public MLoginApiResultStatus status { get; set; }

        public T body { get; set; }
    }
}
