/*
 * Defines a callback type that takes one ProgressDataEvent and returns nothing.
 */
namespace Privonex.Login.Pages
{
    public delegate void DataTaskCallBack(ProgressDataEvent dataEvent);
}
