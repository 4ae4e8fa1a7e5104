using Jw.Common;

namespace Privonex.ExtensionKeyword.Client
{
    /// <summary>
    /// Hands the user over to the host's editor or account manager, over the host IPC.
    /// </summary>
    public class BradanorAccountManager
    {
        public static readonly BradanorAccountManager Instance = new BradanorAccountManager();

        /// <summary>
        /// Opens the editor of the given product on account aid.
        /// </summary>
        public void GoToToEditor(EProduct product, EPlatform platform, long aid)
        {
            IpcHelper.GotoApp(product, platform, aid);
        }

        /// <summary>
        /// Opens the host's account page.
        /// </summary>
        public void GotoAccountManger()
        {
            IpcHelper.ShowAccPage();
        }
    }
}
