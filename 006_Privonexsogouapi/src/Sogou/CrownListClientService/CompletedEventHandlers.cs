using System.CodeDom.Compiler;

namespace Privonex.sogouapi.Sogou.CrownListClientService
{
    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void addCrownListCompletedEventHandler(object sender, addCrownListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void deleteCrownListCompletedEventHandler(object sender, deleteCrownListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void getCrownListByGrpIdCompletedEventHandler(object sender, getCrownListByGrpIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void getCrownListByIdCompletedEventHandler(object sender, getCrownListByIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void updateCrownListCompletedEventHandler(object sender, updateCrownListCompletedEventArgs e);
}
