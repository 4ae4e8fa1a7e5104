using System.CodeDom.Compiler;

namespace Privonex.sogouapi.Sogou.SuperCrownIdeaClientService
{
    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void addSuperCrownCompletedEventHandler(object sender, addSuperCrownCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void deleteSuperCrownCompletedEventHandler(object sender, deleteSuperCrownCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void getSuperCrownByCpcGrpIdCompletedEventHandler(object sender, getSuperCrownByCpcGrpIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void getSuperCrownByScIdCompletedEventHandler(object sender, getSuperCrownByScIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void updateSuperCrownCompletedEventHandler(object sender, updateSuperCrownCompletedEventArgs e);
}
