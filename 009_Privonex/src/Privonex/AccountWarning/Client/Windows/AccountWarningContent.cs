/*
 * Plain holder of six string fields describing one account's warning figures, with no logic or
 * validation.
 */
namespace Privonex.AccountWarning.Client.Windows
{
    public class AccountWarningContent
    {
        public string accountState;//账户状态
        public string accountClick;//点击率
        public string accountConsume;//账户消耗
        public string accountBudget;//账户预算
        public string accountBalance; //账户余额
        public string accountTime;  //投放时长
    }
}
