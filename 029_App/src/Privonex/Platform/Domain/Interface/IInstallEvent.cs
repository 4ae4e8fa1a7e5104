using Jw.Common;
using Privonex.Platform.Domain.Enums;

namespace Privonex.Platform.Domain.Interface
{
    /// <summary>
    /// A tile that shows the install of the product it opens: started, then ended with a result.
    /// </summary>
    public interface IInstallEvent
    {
        void StartInstall();
        void ComplateInstall(EProduct aProduct, EInstallResult aResult);
    }
}
