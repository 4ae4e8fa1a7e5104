/*
 * Generation states as integers: process 0, finish 1, erro -1.
 */
namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 生成状态
    /// </summary>
    public enum EGeneratedStaus
    {
        process = 0,
        finish = 1,
        erro = -1
    }
}
