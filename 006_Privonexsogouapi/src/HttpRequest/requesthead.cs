/*
 * Keeps fixed sets of browser-style request header profiles (user agent, Accept, Accept-Language)
 * in static lists that the static constructor builds once, and hands them out by several selection
 * rules. PCHeader and MBHeader pick one profile at random on first use and return that same
 * profile from then on. PCHeaderIndex and MBHeaderIndex expose that choice and can preset it, but
 * a preset only counts if it is made before the first pick. GetPCRandHeader draws a fresh PC
 * profile on every read, while the Chrome and customer getters step through their lists in order
 * and wrap back to the start. All indexes and cached picks are static, so every caller in the
 * process shares them.
 */
using System;
using System.Collections.Generic;

namespace Privonex.sogouapi.HttpRequest;

/// <summary>
/// 请求头
/// </summary>
public class RequestHead
{
    /// <summary>
    /// Caller-supplied profiles for sequential rotation; this list is empty until
    /// SetPCCustomerHeader replaces it.
    /// </summary>
    private static List<RequestHead> customerHeaders;
    /// <summary>
    /// Cached PC pick; it stays null until PCHeader or PCHeaderIndex first chooses one, and after
    /// that it is fixed for the process.
    /// </summary>
    private static RequestHead pcHeader;
    /// <summary>
    /// -1 means no PC profile has been chosen yet; once this holds a real index, the PCHeaderIndex
    /// setter ignores new values.
    /// </summary>
    private static int pcHeaderIndex;
    private static List<RequestHead> chromeHeaders;
    private static List<RequestHead> pcHeaders;
    /// <summary>
    /// Rotation cursor for chromeHeaders; it starts at -1 so that the first read advances it to 0.
    /// </summary>
    private static int chromeHeaderIndex;
    /// <summary>
    /// Rotation cursor for customerHeaders, with the same -1 start as the Chrome cursor.
    /// </summary>
    private static int customerHeaderIndex;
    /// <summary>
    /// Single profile with only UserAgent and Accept set, so its Name and AcceptLanguage stay null.
    /// </summary>
    private static RequestHead apiHeader;
    private static RequestHead mbHeader;
    /// <summary>
    /// Same -1 "not chosen yet" rule as pcHeaderIndex, applied to the mobile list.
    /// </summary>
    private static int mbHeaderIndex;
    private static List<RequestHead> mbHeaders;

    /// <summary>
    /// Client Header
    /// </summary>
    /// <returns></returns>
    public static RequestHead PCHeader
    {
        get
        {
            if (pcHeader == null)
            {
                int num = pcHeaders.Count - 1;
                Random random = new Random();
                // Draws only when no index was preset, so a value given through the PCHeaderIndex
                // setter before first access decides which profile gets cached.
                if (pcHeaderIndex == -1)
                {
                    pcHeaderIndex = random.Next(0, num);
                }
                pcHeader = pcHeaders[pcHeaderIndex];
            }
            // Every later read returns this same instance without drawing again.
            return pcHeader;
        }
    }

    /// <summary>
    /// 随机使用某个Client Header
    /// </summary>
    /// <returns></returns>
    public static RequestHead GetPCRandHeader
    {
        get
        {
            // Draws a new index on each read and leaves pcHeader and pcHeaderIndex untouched, so
            // it does not affect the fixed PCHeader choice.
            int num = pcHeaders.Count - 1;
            Random random = new Random();
            int index = random.Next(0, num);
            return pcHeaders[index];
        }
    }

    /// <summary>
    /// 随机使用某个Chrome Header
    /// </summary>
    /// <returns></returns>
    public static RequestHead GetPCRandChromeHeader
    {
        get
        {
            int num = chromeHeaders.Count - 1;
            // The cursor advances and then returns the profile at its new position. With seven
            // Chrome profiles, num is 6, so the cursor goes -1 to 0, then 1 through 6, and wraps
            // back to 0 on the eighth read.
            if (chromeHeaderIndex >= num)
            {
                chromeHeaderIndex = 0;
            }
            else
            {
                chromeHeaderIndex++;
            }
            return chromeHeaders[chromeHeaderIndex];
        }
    }

    /// <summary>
    /// 顺序使用某个Header
    /// </summary>
    /// <returns></returns>
    public static RequestHead GetPCRandCustomerHeader
    {
        get
        {
            // Same rotation over customerHeaders. The count is read on each call, so a list
            // swapped in by SetPCCustomerHeader is used at once. The cursor keeps its old
            // position, though, and resets to 0 only when it reaches or passes the new last index.
            int num = customerHeaders.Count - 1;
            if (customerHeaderIndex >= num)
            {
                customerHeaderIndex = 0;
            }
            else
            {
                customerHeaderIndex++;
            }
            return customerHeaders[customerHeaderIndex];
        }
    }

    /// <summary>
    /// APIHeader
    /// </summary>
    /// <returns></returns>
    public static RequestHead APIHeader
    {
        get
        {
            // Returns the shared instance, so any change a caller makes to its properties is seen
            // by every later user.
            return apiHeader;
        }
    }

    /// <summary>
    /// PC端Header数量
    /// </summary>
    /// <returns></returns>
    public static int PCHeaderCount
    {
        get
        {
            return pcHeaders.Count;
        }
    }

    /// <summary>
    /// 选择PC端Header的索引
    /// </summary>
    /// <returns></returns>
    public static int PCHeaderIndex
    {
        get
        {
            // Reading the index forces the choice: it draws over Count and caches both the index
            // and the profile, so a later PCHeader read returns this same profile.
            if (pcHeaderIndex == -1)
            {
                int count = pcHeaders.Count;
                Random random = new Random();
                pcHeaderIndex = random.Next(0, count);
                pcHeader = pcHeaders[pcHeaderIndex];
            }
            return pcHeaderIndex;
        }
        set
        {
            // Only the first choice can be preset. Once an index exists, for example after any
            // read of PCHeaderIndex or PCHeader, the assignment is silently ignored; values not
            // below Count are ignored too.
            if (pcHeaderIndex == -1 && pcHeaders.Count > value)
            {
                pcHeaderIndex = value;
            }
        }
    }

    /// <summary>
    /// Mobile Header
    /// </summary>
    /// <returns></returns>
    public static RequestHead MBHeader
    {
        get
        {
            if (mbHeader == null)
            {
                int count = mbHeaders.Count;
                Random random = new Random();
                // There is only one mobile profile, so count is 1 and Random.Next(0, 1) always
                // yields 0.
                if (mbHeaderIndex == -1)
                {
                    mbHeaderIndex = random.Next(0, count);
                }
                mbHeader = mbHeaders[mbHeaderIndex];
            }
            return mbHeader;
        }
    }

    /// <summary>
    /// 选择MB端Header数量
    /// </summary>
    /// <returns></returns>
    public static int MBHeaderCount
    {
        get
        {
            return mbHeaders.Count;
        }
    }

    /// <summary>
    /// 选择MB端Header的索引
    /// </summary>
    /// <returns></returns>
    public static int MBHeaderIndex
    {
        get
        {
            // Works like PCHeaderIndex: reading it fixes both mbHeaderIndex and the cached
            // mbHeader.
            if (mbHeaderIndex == -1)
            {
                int count = mbHeaders.Count;
                Random random = new Random();
                mbHeaderIndex = random.Next(0, count);
                mbHeader = mbHeaders[mbHeaderIndex];
            }
            return mbHeaderIndex;
        }
        set
        {
            // A preset only takes effect while no mobile index has been chosen and the value is
            // below the list count.
            if (mbHeaderIndex == -1 && mbHeaders.Count > value)
            {
                mbHeaderIndex = value;
            }
        }
    }

    /// <summary>
    /// Accept
    /// </summary>
    /// <returns></returns>
    public string Accept { get; set; }

    /// <summary>
    /// AcceptLanguage
    /// </summary>
    /// <returns></returns>
    public string AcceptLanguage { get; set; }

    /// <summary>
    /// Name
    /// </summary>
    /// <returns></returns>
    public string Name { get; set; }

    /// <summary>
    /// 自定义的随机Header
    /// </summary>
    /// <param name="pcCustomerHeader"></param>
    public static void SetPCCustomerHeader(List<RequestHead> pcCustomerHeader)
    {
        // Stores the caller's list reference, so later edits to that list change what
        // GetPCRandCustomerHeader rotates through; the rotation cursor is not reset.
        customerHeaders = pcCustomerHeader;
    }

    /// <summary>
    /// UserAgent
    /// </summary>
    /// <returns></returns>
    public string UserAgent { get; set; }

    /// <summary>
    /// Runs once, before any static member is first used, and fills every list and sentinel index
    /// that the getters above depend on.
    /// </summary>
    static RequestHead()
    {
        customerHeaders = new List<RequestHead>();
        pcHeaderIndex = -1;
        // Seven Chrome-style profiles; several of them share the same Accept and AcceptLanguage
        // table entries.
        chromeHeaders = new List<RequestHead>
        {
            new RequestHead
            {
                Name = StringTable.Get(1024),
                UserAgent = StringTable.Get(1046),
                Accept = StringTable.Get(1280),
                AcceptLanguage = StringTable.Get(1432)
            },
            new RequestHead
            {
                Name = StringTable.Get(1464),
                UserAgent = StringTable.Get(1486),
                Accept = StringTable.Get(1718),
                AcceptLanguage = StringTable.Get(1870)
            },
            new RequestHead
            {
                Name = StringTable.Get(1902),
                UserAgent = StringTable.Get(1946),
                Accept = StringTable.Get(1280),
                AcceptLanguage = StringTable.Get(1432)
            },
            new RequestHead
            {
                Name = StringTable.Get(2190),
                UserAgent = StringTable.Get(2242),
                Accept = StringTable.Get(1280),
                AcceptLanguage = StringTable.Get(1432)
            },
            new RequestHead
            {
                Name = StringTable.Get(2488),
                UserAgent = StringTable.Get(2540),
                Accept = StringTable.Get(1280),
                AcceptLanguage = StringTable.Get(1432)
            },
            new RequestHead
            {
                Name = StringTable.Get(2786),
                UserAgent = StringTable.Get(2830),
                Accept = StringTable.Get(3064),
                AcceptLanguage = StringTable.Get(1432)
            },
            new RequestHead
            {
                Name = StringTable.Get(3304),
                UserAgent = StringTable.Get(3364),
                Accept = StringTable.Get(3610),
                AcceptLanguage = StringTable.Get(1432)
            }
        };
        // Eight PC profiles, used by PCHeader, GetPCRandHeader, PCHeaderCount and PCHeaderIndex.
        pcHeaders = new List<RequestHead>
        {
            new RequestHead
            {
                Name = StringTable.Get(3784),
                UserAgent = StringTable.Get(3836),
                Accept = StringTable.Get(4056),
                AcceptLanguage = StringTable.Get(1432)
            },
            new RequestHead
            {
                Name = StringTable.Get(4288),
                UserAgent = StringTable.Get(4340),
                Accept = StringTable.Get(4480),
                AcceptLanguage = StringTable.Get(4558)
            },
            new RequestHead
            {
                Name = StringTable.Get(4572),
                UserAgent = StringTable.Get(4600),
                Accept = StringTable.Get(4748),
                AcceptLanguage = StringTable.Get(4818)
            },
            new RequestHead
            {
                Name = StringTable.Get(4892),
                UserAgent = StringTable.Get(4926),
                Accept = StringTable.Get(1280),
                AcceptLanguage = StringTable.Get(1432)
            },
            new RequestHead
            {
                Name = StringTable.Get(5180),
                UserAgent = StringTable.Get(5216),
                Accept = StringTable.Get(1718),
                AcceptLanguage = StringTable.Get(1870)
            },
            new RequestHead
            {
                Name = StringTable.Get(5450),
                UserAgent = StringTable.Get(5480),
                Accept = StringTable.Get(5766),
                AcceptLanguage = StringTable.Get(1432)
            },
            new RequestHead
            {
                Name = StringTable.Get(5918),
                UserAgent = StringTable.Get(5976),
                Accept = StringTable.Get(1280),
                AcceptLanguage = StringTable.Get(1432)
            },
            new RequestHead
            {
                Name = StringTable.Get(6238),
                UserAgent = StringTable.Get(6276),
                Accept = StringTable.Get(6418),
                AcceptLanguage = StringTable.Get(1432)
            }
        };
        chromeHeaderIndex = -1;
        customerHeaderIndex = -1;
        // Sets only UserAgent and Accept; the other two properties are left unset.
        apiHeader = new RequestHead
        {
            UserAgent = StringTable.Get(6512),
            Accept = StringTable.Get(6602)
        };
        mbHeaderIndex = -1;
        // One mobile profile whose Name and UserAgent come from the same table entry.
        mbHeaders = new List<RequestHead>
        {
            new RequestHead
            {
                Name = StringTable.Get(6612),
                UserAgent = StringTable.Get(6612),
                Accept = StringTable.Get(6630),
                AcceptLanguage = StringTable.Get(1432)
            }
        };
    }
}
