namespace Privonex.Loginweb.LoginBaidu.BaiduServices.Model
{
    /// <summary>
    /// One Baidu security question (QuestionLoginArgs.CurrentQuestion); the surviving code only
    /// carries it.
    /// </summary>
    public class BDQuestion
    {
    }
}
