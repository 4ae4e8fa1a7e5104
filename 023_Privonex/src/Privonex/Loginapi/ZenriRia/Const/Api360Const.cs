//360常量定义
namespace Privonex.Loginapi.ZenriRia.Const
{
}
