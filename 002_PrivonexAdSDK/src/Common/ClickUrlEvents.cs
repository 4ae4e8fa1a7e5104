using System;

namespace Privonex.AdSDK.Common
{
    public partial class ClickUrlHelper
    {
        /// <summary>
        /// Set by the host: opens one of the client's own pages (home, service centre, ...) by name.
        /// </summary>
        public static Action<string> ClientUrlEvent { get; set; }

        /// <summary>
        /// Asks the host to open the client page of that name; nothing happens without a host handler.
        /// </summary>
        internal static void SetClientUrlEvent(string aName)
        {
            ClientUrlEvent?.Invoke(aName);
        }
    }
}
