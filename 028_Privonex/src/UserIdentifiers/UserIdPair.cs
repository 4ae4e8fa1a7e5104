/*
 * Holds an account id and a plan id as a plain mutable pair with no checks on either value.
 */
namespace UserIdentifiers
{
    class UserIdPair
    {
        private long accountId;
        private long planId;

        internal long AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }

        internal long PlanId
        {
            get { return planId; }
            set { planId = value; }
        }
    }
}
