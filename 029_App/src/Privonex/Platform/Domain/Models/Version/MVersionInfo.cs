using System;
using Privonex.MainSDK.V2.MyModels.Soft;

namespace Privonex.Platform.Domain.Models.Version
{
    /// <summary>
    /// Installed and online version of one product, with the time they were checked, cached by the
    /// install manager so that repeated upgrade checks within the hour skip the online lookup.
    /// </summary>
    public class MVersionInfo
    {
        public DateTime CheckTime { get; set; }
        public string CurrentVersion { get; set; }
        public Soft_Config OnlineConfig { get; set; }
    }
}
