using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using System.Net;

class AdsClient
{
    private const string ApiBaseUrl = "http://api.ads-service.example/api/";
    private RequestHeader requestHeader;
    private HttpTransport transport;
    private string appName;
    private string accessKey;
    private IWebProxy proxy;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public AdsClient()
    {
        RuntimeInitializer.dDTCpywzrO0om();
        requestHeader = new RequestHeader();
        transport = new HttpTransport();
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

    internal bool EnableLogging
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return transport.XxAqhLY1kc();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            transport.tm0qbtF5Jt(value);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal RequestHeader CreateRequestHeader()
    {
        RequestHeader header = new RequestHeader();
        header.cG7UmgZlul(AppName);
        header.d3DqAJ8bnI(TimestampConverter.v83Az8cyqd(DateTime.Now));
        header.iKyUci9LAf(TokenCodecFactory.HesUDbOTtR().Encode(AccessKey, header.atXqHfBcus()));
        return header;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal Privonex.Ads.ResutData GetAd(Privonex.Ads.ReqAd request)
    {
        string url = StringLookup.DDciobFVv0(2264);
        Privonex.Ads.ResutDataRequest response = transport.OIvqDX1xiW(url, CreateRequestHeader(), request, 0, Encoding.UTF8, Proxy);
        return new Privonex.Ads.ResutData
        {
            Header = response.Header,
            Body = Deserializer.RoTAOLkxrh<Privonex.Ads.ResAd>(response.Body)
        };
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal Privonex.Ads.ResutData GetAds(Privonex.Ads.ReqAd request)
    {
        string url = StringLookup.DDciobFVv0(2332);
        Privonex.Ads.ResutDataRequest response = transport.OIvqDX1xiW(url, CreateRequestHeader(), request, 0, Encoding.UTF8, Proxy);
        return new Privonex.Ads.ResutData
        {
            Header = response.Header,
            Body = Deserializer.RoTAOLkxrh<List<Privonex.Ads.ResAd>>(response.Body)
        };
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string BuildAdKey(Privonex.Ads.EAdType adType, Privonex.Ads.EAdCategory category, long id)
    {
        string key = StringLookup.DDciobFVv0(2402) + (int)adType + StringLookup.DDciobFVv0(2474) + (int)category + StringLookup.DDciobFVv0(2480) + id;
        return key;
    }
}
