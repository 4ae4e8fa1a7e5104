/*
 * Serializable holder of four strings that ApiReqModel and ApiRequest carry as their request
 * header.
 */
using System;

namespace Privonex.Loginapi.baiduapi
{
    [Serializable]

    public class ApiPosHeader
    {
        public string username { get; set; }
        public string password { get; set; }
        public string token { get; set; }
        public string target { get; set; }

    }
}
