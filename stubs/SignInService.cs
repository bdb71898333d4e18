// Stand-in for the product's sign-in service, which is not rebuilt here. It signs in the user that the
// "SignInUserId" setting of Web.config names, and fills SessionObjects from that user's record in the data file.
using System.Configuration;

namespace HC.Web.Common
{
    public static class SignInService
    {
        public static void SignIn()
        {
            var user = DataStore.User(int.Parse(ConfigurationManager.AppSettings["SignInUserId"]));
            var owner = DataStore.User(user.OwnerId);
            SessionObjects.ConditionLoginedUserId = user.UserId;
            SessionObjects.UserBillingEnabled = user.BillingEnabled;
            SessionObjects.BillingCurrencySymbol = user.CurrencySymbol;
            SessionObjects.OwnerBillingCurrencySymbol = owner == null ? user.CurrencySymbol : owner.CurrencySymbol;
        }
    }
}
