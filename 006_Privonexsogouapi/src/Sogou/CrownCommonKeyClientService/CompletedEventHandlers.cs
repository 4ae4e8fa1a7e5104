using System.CodeDom.Compiler;

namespace Privonex.sogouapi.Sogou.CrownCommonKeyClientService
{
    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void addCrownCommonKeyCompletedEventHandler(object sender, addCrownCommonKeyCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void deleteCrownCommonKeyCompletedEventHandler(object sender, deleteCrownCommonKeyCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void getCrownCommonKeyByGrpIdCompletedEventHandler(object sender, getCrownCommonKeyByGrpIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void getCrownCommonKeyByIdCompletedEventHandler(object sender, getCrownCommonKeyByIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3190.0")]
    public delegate void updateCrownCommonKeyCompletedEventHandler(object sender, updateCrownCommonKeyCompletedEventArgs e);
}
