/*
 * Holds fixed sets of request header profiles, each a name, user agent, Accept and Accept-Language
 * string, and hands them out in three ways. One call picks a random entry freshly each time, one
 * caches a single random entry for the life of the process, and one walks a list in round-robin
 * order. The static constructor builds every list from ids resolved through Text and sets each
 * index to -1, meaning nothing has been chosen yet. All of this state is static and shared by
 * every caller, so a choice made once through PCHeader or PCHeaderIndex is seen by all later
 * callers.
 */
#nullable disable
using gJ6X2hATNVskqgr4Ld;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#nullable disable
namespace Privonex.zenriria.HttpRequest;

public class RequestHead
{
  /// <summary>
  /// Starts empty and is replaced as a whole by SetPCCustomerHeader. If it is still empty,
  /// GetPCRandCustomerHeader computes last = -1, resets the index to 0 and then throws
  /// ArgumentOutOfRangeException on the lookup.
  /// </summary>
  private static List<RequestHead> pcCustomerHeaders;
  private static RequestHead pcHeader;
  private static int pcHeaderIndex;
  private static List<RequestHead> pcChromeHeaders;
  private static List<RequestHead> pcHeaders;
  private static int pcChromeHeaderIndex;
  private static int pcCustomerHeaderIndex;
  private static RequestHead apiHeader;
  private static RequestHead mbHeader;
  private static int mbHeaderIndex;
  private static List<RequestHead> mbHeaders;
  private string accept;
  private string acceptLanguage;
  private string name;
  private string userAgent;

  public string Accept
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.accept;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.accept = value;
  }

  public string AcceptLanguage
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.acceptLanguage;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.acceptLanguage = value;
  }

  public string Name
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.name;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.name = value;
  }

  public string UserAgent
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.userAgent;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.userAgent = value;
  }

  /// <summary>
  /// Chooses once and then keeps the choice: it uses an index already fixed through the
  /// PCHeaderIndex setter, or else draws one with Next(0, Count), whose upper bound is exclusive,
  /// so 8 entries give 0 to 7. After the first call the cached entry is returned for good.
  /// </summary>
  public static RequestHead PCHeader
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      if (RequestHead.pcHeader == null)
      {
        int maxValue = RequestHead.pcHeaders.Count;
        Random random = new Random();
        if (RequestHead.pcHeaderIndex == -1)
          RequestHead.pcHeaderIndex = random.Next(0, maxValue);
        RequestHead.pcHeader = RequestHead.pcHeaders[RequestHead.pcHeaderIndex];
      }
      return RequestHead.pcHeader;
    }
  }

  /// <summary>
  /// Draws a new entry on every call and never reads or changes pcHeaderIndex or pcHeader, so the
  /// cached choice is unaffected.
  /// </summary>
  public static RequestHead GetPCRandHeader
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      int maxValue = RequestHead.pcHeaders.Count;
      int index = new Random().Next(0, maxValue);
      return RequestHead.pcHeaders[index];
    }
  }

  /// <summary>
  /// Round robin over the 7 Chrome entries. The index starts at -1, so the first call returns entry
  /// 0. When the index reaches last (6), it wraps to 0.
  /// </summary>
  public static RequestHead GetPCRandChromeHeader
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      int last = RequestHead.pcChromeHeaders.Count - 1;
      if (RequestHead.pcChromeHeaderIndex >= last)
        RequestHead.pcChromeHeaderIndex = 0;
      else
        ++RequestHead.pcChromeHeaderIndex;
      return RequestHead.pcChromeHeaders[RequestHead.pcChromeHeaderIndex];
    }
  }

  public static RequestHead GetPCRandCustomerHeader
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      int last = RequestHead.pcCustomerHeaders.Count - 1;
      if (RequestHead.pcCustomerHeaderIndex >= last)
        RequestHead.pcCustomerHeaderIndex = 0;
      else
        ++RequestHead.pcCustomerHeaderIndex;
      return RequestHead.pcCustomerHeaders[RequestHead.pcCustomerHeaderIndex];
    }
  }

  /// <summary>
  /// Stores the caller's list reference, so later changes to that list are seen here. The index is
  /// not reset. If it points past the new end, the next call wraps to 0; for example, index 5 with
  /// a 3-entry list gives last = 2, so 5 &gt;= 2 resets it to 0.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static void SetPCCustomerHeader(List<RequestHead> pcCustomerHeader)
  {
    RequestHead.pcCustomerHeaders = pcCustomerHeader;
  }

  /// <summary>
  /// Only UserAgent and Accept are set, so Name and AcceptLanguage on this instance are null.
  /// </summary>
  public static RequestHead APIHeader
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => RequestHead.apiHeader;
  }

  public static int PCHeaderCount
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => RequestHead.pcHeaders.Count;
  }

  /// <summary>
  /// Reading this forces the choice if none exists and caches pcHeader at the same time, so
  /// PCHeader then returns the entry at the same index.
  /// </summary>
  public static int PCHeaderIndex
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      if (RequestHead.pcHeaderIndex == -1)
      {
        int maxValue = RequestHead.pcHeaders.Count;
        RequestHead.pcHeaderIndex = new Random().Next(0, maxValue);
        RequestHead.pcHeader = RequestHead.pcHeaders[RequestHead.pcHeaderIndex];
      }
      return RequestHead.pcHeaderIndex;
    }
    // A value is accepted only while no index has been chosen and the value is below Count. Once
    // an index exists, later sets are ignored without notice.
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (RequestHead.pcHeaderIndex != -1 || RequestHead.pcHeaders.Count <= value)
        return;
      RequestHead.pcHeaderIndex = value;
    }
  }

  /// <summary>
  /// Follows the same cache-once pattern as PCHeader. With the single MB entry, Next(0, 1) always
  /// yields 0.
  /// </summary>
  public static RequestHead MBHeader
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      if (RequestHead.mbHeader == null)
      {
        int maxValue = RequestHead.mbHeaders.Count;
        Random random = new Random();
        if (RequestHead.mbHeaderIndex == -1)
          RequestHead.mbHeaderIndex = random.Next(0, maxValue);
        RequestHead.mbHeader = RequestHead.mbHeaders[RequestHead.mbHeaderIndex];
      }
      return RequestHead.mbHeader;
    }
  }

  public static int MBHeaderCount
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => RequestHead.mbHeaders.Count;
  }

  public static int MBHeaderIndex
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
    {
      if (RequestHead.mbHeaderIndex == -1)
      {
        int maxValue = RequestHead.mbHeaders.Count;
        RequestHead.mbHeaderIndex = new Random().Next(0, maxValue);
        RequestHead.mbHeader = RequestHead.mbHeaders[RequestHead.mbHeaderIndex];
      }
      return RequestHead.mbHeaderIndex;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
    {
      if (RequestHead.mbHeaderIndex != -1 || RequestHead.mbHeaders.Count <= value)
        return;
      RequestHead.mbHeaderIndex = value;
    }
  }

  /// <summary>
  /// Every string in the profiles comes from A0cCC6xlKTMMvTMfgD.XkliZUk16M by numeric id.
  /// </summary>
  private static string Text(int id) => A0cCC6xlKTMMvTMfgD.XkliZUk16M(id);

  private static RequestHead Create(int nameId, int userAgentId, int acceptId, int acceptLanguageId)
  {
    return new RequestHead()
    {
      Name = RequestHead.Text(nameId),
      UserAgent = RequestHead.Text(userAgentId),
      Accept = RequestHead.Text(acceptId),
      AcceptLanguage = RequestHead.Text(acceptLanguageId)
    };
  }

  /// <summary>
  /// Runs before the first use of any static member, so the getters never see null lists or unset
  /// indexes. Entries that repeat an id, such as 1100 or 1252, share the same resolved string, and
  /// the MB entry uses one id for both its name and its user agent.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  static RequestHead()
  {
    RequestHead.pcCustomerHeaders = new List<RequestHead>();
    RequestHead.pcHeaderIndex = -1;
    RequestHead.pcChromeHeaders = new List<RequestHead>()
    {
      RequestHead.Create(844, 866, 1100, 1252),
      RequestHead.Create(1284, 1306, 1538, 1690),
      RequestHead.Create(1722, 1766, 1100, 1252),
      RequestHead.Create(2010, 2062, 1100, 1252),
      RequestHead.Create(2308, 2360, 1100, 1252),
      RequestHead.Create(2606, 2650, 2884, 1252),
      RequestHead.Create(3124, 3184, 3430, 1252)
    };
    RequestHead.pcHeaders = new List<RequestHead>()
    {
      RequestHead.Create(3604, 3656, 3876, 1252),
      RequestHead.Create(4108, 4160, 4300, 4378),
      RequestHead.Create(4392, 4420, 4568, 4638),
      RequestHead.Create(4712, 4746, 1100, 1252),
      RequestHead.Create(5000, 5036, 1538, 1690),
      RequestHead.Create(5270, 5300, 5586, 1252),
      RequestHead.Create(5738, 5796, 1100, 1252),
      RequestHead.Create(6058, 6096, 6238, 1252)
    };
    RequestHead.pcChromeHeaderIndex = -1;
    RequestHead.pcCustomerHeaderIndex = -1;
    RequestHead.apiHeader = new RequestHead()
    {
      UserAgent = RequestHead.Text(6332),
      Accept = RequestHead.Text(6358)
    };
    RequestHead.mbHeaderIndex = -1;
    RequestHead.mbHeaders = new List<RequestHead>()
    {
      RequestHead.Create(6368, 6368, 6386, 1252)
    };
  }
}
