/*
 * A plan's details page model. The view prints Price with two decimal places.
 */
using HC.Web.Models.Shared;

namespace HC.Web.Models.Plan
{
    public class PlanModel : TemplateModel
    {
        public string PlanName { get; set; }
        public string PlanType { get; set; }
        public string BillingCycle { get; set; }
        public decimal Price { get; set; }
        public string Description { get; set; }
    }
}
