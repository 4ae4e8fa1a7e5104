/*
 * Carries a product and two flags for an install task; WithClean starts true, WithInstll starts
 * false.
 */
using Privonex.MainSDK;
using Jw.Common;

namespace Privonex.Platform.Domain.Models.Install
{
    public class MInstallTaskModel
    {
        public MInstallTaskModel()
        {
            this.WithClean = true;
        }

        public EProduct Product { get; set; }

        public bool WithClean;

        public bool WithInstll { get; set; }
    }
}
