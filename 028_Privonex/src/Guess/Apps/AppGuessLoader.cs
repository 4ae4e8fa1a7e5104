/*
 * Fetches the guess-you-like app list from GuessService and hands it back unchanged; null stands
 * for a failed query or an exception.
 */
namespace Guess.Apps
{
    using global::Prilarix.Control;
    using global::Prilarix.Login.V3;
    using global::Prilarix.SDK.Ellanix.MobjService;
    using global::Prilarix.SDK.Ellanix.UserService;
    using global::Privonex.Platform.Client.CustomControls.Filter;
    using global::Privonex.Platform.Client.CustomTheme.DataGrid.HeaderCell;
    using global::Privonex.Platform.Client.CustomTheme.DataGrid.ItemCell;
    using global::Privonex.Platform.Client.Models;
    using global::Privonex.Platform.Client.Models.Params;
    using global::Privonex.Platform.Client.Models.Ues;
    using global::Privonex.Platform.Client.ServerAccess.Api;
    using global::Privonex.Platform.Domain.Models.Controls;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// 猜你喜欢的推广应用 - 分析器
    /// </summary>
    internal class AppGuessLoader
    {
        /// <summary>
        /// 获取猜你喜欢的推广应用列表
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static List<ResAppGuess> LoadAppGuesses(Object progress)
        {
            try
            {
                List<ResAppGuess> resplist;
                string respcode;
                // On failure null is returned instead of an empty list; on success the list from
                // the query is returned with no filtering or null check, so callers get whatever
                // the query produced.
                if (!GuessService.GuessQuery.APIReponseVilidate(out resplist, out respcode)) return null;
                return resplist;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into null, the same result as a failed query.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("V2->获取猜你喜欢的应用-失败", ex);
                return null;
            }
        }
    }
}
