using System.CodeDom.Compiler;

namespace Privonex.sogouapi.Sogou.CpcExtraIdeaService
{
    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void addExtraIdeaCompletedEventHandler(object sender, addExtraIdeaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void deleteExtraIdeaCompletedEventHandler(object sender, deleteExtraIdeaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void getExtraIdeaByCpcGrpIdCompletedEventHandler(object sender, getExtraIdeaByCpcGrpIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void getExtraIdeaByExIdeaIdCompletedEventHandler(object sender, getExtraIdeaByExIdeaIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    public delegate void updateExtraIdeaCompletedEventHandler(object sender, updateExtraIdeaCompletedEventArgs e);
}
