using HC.Web.Models.Common;

namespace HC.Web.Models.User
{
    /// <summary>A user's address and billing settings; OwnerId is the user who bills them.</summary>
    public class BillingProfileModel : AddressModel
    {
        public int UserId { get; set; }
        /// <summary>
        /// 0 where the user record has no OwnerId.
        /// </summary>
        public int OwnerId { get; set; }
        public bool BillingEnabled { get; set; }
        public string CurrencySymbol { get; set; }
    }
}
