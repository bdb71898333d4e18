/*
 * Renders a plan's details as a horizontal form of five label and value rows. Each label is a
 * plan-details string, and RenderDetailRow HTML-encodes each value. The page first sets
 * Model.Title, which the layout reads for its title and heading.
 */
namespace ASP {
    using HC.Web.Common;
    
    
    public partial class _Page_Views_Plan_PlanDetails_cshtml : System.Web.Mvc.WebViewPage<HC.Web.Models.Plan.PlanModel> {
        
        public _Page_Views_Plan_PlanDetails_cshtml() {
        }
        
        /// <summary>
        /// The cast requires the running application class to be ASP.global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {

    // The layout executes after this page, so it sees this title. For example, a plan named Gold
    // gets the PlanDetails string followed by of 'Gold'.
    Model.Title = Localizer.T(Html, "plan-details", "PlanDetails") + " of '" + Model.PlanName + "'";

WriteLiteral("\r\n<form class=\"form-horizontal\">\r\n    ");

Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "plan-details", "PlanName"), Model.PlanName));

WriteLiteral("\r\n    ");

Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "plan-details", "PlanType"), Model.PlanType));

WriteLiteral("\r\n    ");

Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "plan-details", "BillingCycle"), Model.BillingCycle));

WriteLiteral("\r\n    ");

// Price prints with the invariant culture to two places, for example 9.5 as 9.50.
Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "plan-details", "Price"), Model.Price.ToHCDecimalFormat()));

WriteLiteral("\r\n    ");

Write(SharedHelpers.RenderDetailRow(Localizer.T(Html, "plan-details", "Description"), Model.Description));

WriteLiteral("\r\n</form>\r\n");
        }
    }
}
