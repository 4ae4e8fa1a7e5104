/*
 * Holds one login attempt's settings: the account role, the auth host, a callback that receives
 * the token, and two internal values. These are the state string, filled with the client id before
 * polling, and a stop-polling flag. Clone copies all five so each attempt can work on its own
 * object.
 */
using System;

namespace Privonex.Loginapi.LoginKuaiShou.Model;

public class MAccountLoginReq
{
    private EAccRole _accRole;
    private string _phone;
    private bool _acquire;

    /// <summary>
    /// Its bool result decides whether AccountLogin shows the error text after a token arrives.
    /// </summary>
    public Func<MOauthTokenRsp, bool> LoginedCallback;


    public EAccRole AccRole
    {
        get => _accRole;
        set => _accRole = value;
    }

    public string OauthHost { get; set; }


    internal string GetState() => _phone;
    internal void SetState(string value) => _phone = value;
    internal bool GetStopPolling() => _acquire;
    internal void SetStopPolling(bool value) => _acquire = value;

    /// <summary>
    /// 克隆
    /// </summary>
    internal MAccountLoginReq Clone()
    {
        var c = new MAccountLoginReq();
        
        c.SetState(this.GetState());
        c.SetStopPolling(this.GetStopPolling());
        c.LoginedCallback = this.LoginedCallback;
        c.AccRole = this.AccRole;
        c.OauthHost= this.OauthHost;
        //克隆
        return c;
    }
}
