/*
 * Names four databases by role; values are implicit, 0 to 3 in declaration order, so reordering
 * members changes their numbers.
 */
using Pro.Common;

namespace Privonex.AccountWarning.Domain.Enums
{
  public enum EDBType
  {
    [AttachBinderData("编辑器数据库")] EditorDB,
    [AttachBinderData("报告数据库")] EditorReport,
    [AttachBinderData("用户数据库")] EditorUser,
    [AttachBinderData("操作日志数据库")] EditorLog,
  }
}
