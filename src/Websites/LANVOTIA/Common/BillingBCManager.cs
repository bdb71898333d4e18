/*
 * Builds a billing page's three breadcrumb labels: Billing, Invoices and the action's name. Each
 * label is looked up in the billing-bc strings.
 */
using System.Collections.Generic;

namespace HC.Web.Common
{
    /// <summary>The breadcrumbs of the billing pages.</summary>
    public static class BillingBCManager
    {
        public static List<string> GetBC(string actionName, bool isLink)
        {
            return new List<string>
            {
                Localizer.T(null, "billing-bc", "Billing"),
                Localizer.T(null, "billing-bc", "Invoices"),
                Localizer.T(null, "billing-bc", actionName)
            };
        }
    }
}
