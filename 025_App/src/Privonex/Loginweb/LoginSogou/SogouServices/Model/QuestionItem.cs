namespace Privonex.Loginweb.LoginSogou.SogouServices.Model
{
    /// <summary>
    /// One Sogou question or survey item; the surviving session classes only carry lists of them.
    /// </summary>
    public class QuestionItem
    {
    }
}
