using System;
using Jw.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Interface;

namespace Privonex.Platform.Domain.Models.Page
{
    /// <summary>
    /// 打开产品的请求：产品、是否选中其页签、带入的账户
    /// </summary>
    public class MOpenApp
    {
        public EProduct Product { get; set; }
        public bool Selected { get; set; }
        public long AccID { get; set; }
        public string AccName { get; set; }
        public IInstallEvent Control { get; set; }
        public Action<EPageOpenStatus> OpenCallback { get; set; }
    }
}
