using System.CodeDom.Compiler;

namespace Privonex.sogouapi.Sogou.ColorTagService
{
    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void getUserColorTagInfoCompletedEventHandler(object sender, getUserColorTagInfoCompletedEventArgs e);
}
