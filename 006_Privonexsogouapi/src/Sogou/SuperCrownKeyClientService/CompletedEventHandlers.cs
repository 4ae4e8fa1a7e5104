using System.CodeDom.Compiler;

namespace Privonex.sogouapi.Sogou.SuperCrownKeyClientService
{
    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void addSuperCrownKeyCompletedEventHandler(object sender, addSuperCrownKeyCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void deleteSuperCrownKeyCompletedEventHandler(object sender, deleteSuperCrownKeyCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void getRecomKeysByAccountIdCompletedEventHandler(object sender, getRecomKeysByAccountIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void getSuperCrownKeysByIdCompletedEventHandler(object sender, getSuperCrownKeysByIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void updateSuperCrownKeyCompletedEventHandler(object sender, updateSuperCrownKeyCompletedEventArgs e);
}
