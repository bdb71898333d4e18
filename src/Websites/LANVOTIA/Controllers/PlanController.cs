/*
 * Shows one plan. It looks up the Plan record by id, answers 404 when none exists, and copies the
 * plan's name, type, cycle, price and description into the view model.
 */
using System.Web.Mvc;
using HC.Web.Common;
using HC.Web.Models.Plan;

namespace HC.Web.Controllers
{
    public class PlanController : Controller
    {
        public ActionResult PlanDetails(int planId)
        {
            var plan = DataStore.Record("Plan", planId);
            if (plan == null)
            {
                return HttpNotFound();
            }
            return View(new PlanModel
            {
                PlanName = (string)plan.Attribute("Name"),
                PlanType = (string)plan.Attribute("Type"),
                BillingCycle = (string)plan.Attribute("BillingCycle"),
                Price = (decimal)plan.Attribute("Price"),
                Description = (string)plan.Attribute("Description")
            });
        }
    }
}
