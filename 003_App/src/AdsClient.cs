/*
 * Sends ad requests to a remote API and wraps the replies. The constructor sets up a transport and
 * fills AppName and AccessKey from StringLookup. Each call to GetAd or GetAds builds a fresh
 * header with CreateRequestHeader, posts the request through the transport with UTF-8 and the
 * current Proxy, and then deserializes the reply body as a single ResAd or as a list of them. The
 * proxy switch lives on the transport, but the proxy object itself is kept here and handed over on
 * every post.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using System.Net;
using App.Requests;

class AdsClient
{
    private const string ApiBaseUrl = "http://api.ads-service.example/api/";
    private RequestContext requestHeader;
    private App.Http.ApiClient transport;
    private string appName;
    private string accessKey;
    /// <summary>
    /// Stays null until the Proxy setter is called, and is read again on every post, so a change
    /// applies to the next request.
    /// </summary>
    private IWebProxy proxy;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public AdsClient()
    {
        RuntimeInitializer.dDTCpywzrO0om();
        requestHeader = new RequestContext();
        transport = new App.Http.ApiClient();
        AppName = StringLookup.DDciobFVv0(2192);
        AccessKey = StringLookup.DDciobFVv0(2228);
    }

    internal string AppName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return appName;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private set
        {
            appName = value;
        }
    }

    internal string AccessKey
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return accessKey;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private set
        {
            accessKey = value;
        }
    }

    internal IWebProxy Proxy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return proxy;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            proxy = value;
        }
    }

    /// <summary>
    /// Only forwards to the transport and keeps no copy, so the transport's value is the only one
    /// that counts.
    /// </summary>
    internal bool UseProxy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return transport.GetUseProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            transport.SetUseProxy(value);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal RequestContext CreateRequestHeader()
    {
        RequestContext header = new RequestContext();
        header.SetAppKey(AppName);
        header.SetTimestamp(App.Common.CommonUtils.ToUnixMilliseconds(DateTime.Now));
        // The token is derived from AccessKey together with the timestamp already stored in this
        // header, so SetTimestamp must run first.
        header.SetAppToken(SharedTokens.TokenCodecAccess.Instance.Encrypt(AccessKey, header.GetTimestamp()));
        return header;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal Privonex.Ads.ResutData GetAd(Privonex.Ads.ReqAd request)
    {
        string url = StringLookup.DDciobFVv0(2264);
        // The header and proxy are both taken at call time. The reply header is copied as it is,
        // and only the body is turned into an object.
        Privonex.Ads.ResutDataRequest response = transport.PostObject(url, CreateRequestHeader(), request, 0, Encoding.UTF8, Proxy);
        return new Privonex.Ads.ResutData
        {
            Header = response.Header,
            Body = JsonSerialization.JsonHelper.Deserialize<Privonex.Ads.ResAd>(response.Body)
        };
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal Privonex.Ads.ResutData GetAds(Privonex.Ads.ReqAd request)
    {
        string url = StringLookup.DDciobFVv0(2332);
        Privonex.Ads.ResutDataRequest response = transport.PostObject(url, CreateRequestHeader(), request, 0, Encoding.UTF8, Proxy);
        // Same route as GetAd, except that the body is read as a list of ResAd instead of one
        // object.
        return new Privonex.Ads.ResutData
        {
            Header = response.Header,
            Body = JsonSerialization.JsonHelper.Deserialize<List<Privonex.Ads.ResAd>>(response.Body)
        };
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string BuildAdKey(Privonex.Ads.EAdType adType, Privonex.Ads.EAdCategory category, long id)
    {
        // Joins three lookup strings with the enum values cast to int and the id. For example,
        // adType 2, category 5 and id 42 give lookup(2402)+"2"+lookup(2474)+"5"+lookup(2480)+"42".
        string key = StringLookup.DDciobFVv0(2402) + (int)adType + StringLookup.DDciobFVv0(2474) + (int)category + StringLookup.DDciobFVv0(2480) + id;
        return key;
    }
}
