/*
 * Yes/No switch numbered from 1, so the default value 0 matches neither.
 */
namespace Privonex.sogouapi.MyEnum
{
    public enum EShowLocateMode
    {
        No=1,Yes=2
    }
}
