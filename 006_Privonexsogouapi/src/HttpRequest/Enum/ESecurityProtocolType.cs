/*
 * Lists the transport security options a request can choose, including none.
 */
using System;

namespace Privonex.sogouapi.HttpRequest.Enum
{
    public enum ESecurityProtocolType
    {
        TLS_SSL,
        SSL,
        TLS,
        TLS12,
        NoSecurity
    }
}
