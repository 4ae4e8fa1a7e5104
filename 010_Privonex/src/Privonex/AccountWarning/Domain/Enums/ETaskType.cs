/*
 * Task kinds with implicit values from None (0) to Edit (5), so inserting a member renumbers those
 * after it.
 */
using Pro.Common;

namespace Privonex.AccountWarning.Domain.Enums
{
  public enum ETaskType
  {
    [AttachBinderData("无")] None,
    [AttachBinderData("上传")] Upload,
    [AttachBinderData("下载")] Download,
    [AttachBinderData("导入")] Import,
    [AttachBinderData("导出")] Export,
    [AttachBinderData("编辑")] Edit,
  }
}
