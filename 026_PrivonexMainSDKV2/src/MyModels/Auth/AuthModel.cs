/*
 * Serializable request and reply holders: one carries a string, the other a bool state defaulting
 * to false.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Auth
{
    [Serializable]
    public class AuthSg
    {
        string _sg_account;
        public string sg_account { get => _sg_account; set => _sg_account = value; }
    }
    [Serializable]
    public class ResAuthSg
    {
        bool _state;
        public bool state { get => _state; set => _state = value; }
    }
}
