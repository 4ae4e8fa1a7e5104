using System;
using Jw.Common;
using Privonex.Platform.Domain.Enums;

namespace Privonex.Platform.Domain.Models.Install
{
    /// <summary>
    /// 一个排队或进行中的安装：可取消，完成时回调
    /// </summary>
    public class MInstall
    {
        public EProduct Product { get; set; }
        public bool Cancel { get; set; }
        public event Action<EProduct, EInstallResult> ComplateEvent;

        public void ExecuteCallBack(EProduct aProduct, EInstallResult aResult)
        {
            ComplateEvent?.Invoke(aProduct, aResult);
        }
    }
}
