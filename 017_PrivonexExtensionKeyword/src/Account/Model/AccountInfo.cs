/*
 * Plain data holder: a long account id and two strings.
 */
namespace Privonex.ExtensionKeyword.Account.Model
{
    public class AccountInfo
    {
        public long aid { get;set;}
        public string an { get; set; }
        public string ap { get; set; }
    }
}
