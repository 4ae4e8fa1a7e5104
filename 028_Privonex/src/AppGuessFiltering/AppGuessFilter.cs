/*
 * Fetches app guesses synchronously from AppSuggestService and hands back its list; a failed call
 * or any exception yields null, so callers must treat null as failure, not as an empty result.
 */
using System;
using System.Collections.Generic;
using Diagnostics;
using Privonex.MainSDK.V2.MyModels.Mobj;

namespace AppGuessFiltering
{
    internal class AppGuessFilter
    {
        internal static List<ResAppGuess> GetGuessApps(object o)
        {
            try
            {
                List<ResAppGuess> l;
                string r;
                if (!AppSuggestService.GetAppGuessSync(out l, out r))
                    return null;
                return l;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("【记录详细】 异常:", ex);
                return null;
            }
        }
    }
}
