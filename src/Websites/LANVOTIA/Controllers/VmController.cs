using System;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using HC.Web.Common;
using HC.Web.Models.Reports;

namespace HC.Web.Controllers
{
    public class VmController : Controller
    {
        /// <summary>
        /// The VM's bandwidth in MB, one entry a resource: graph type 2 sums its samples by month over the last six months,
        /// any other by day over the current month; newest first. A widget of the VM's page, so a partial.
        /// </summary>
        public ActionResult VmBandwidthUsageReport(int virtualMachineId, string graphtype = "0")
        {
            // Any value other than "2", the default "0" included, gives the daily view.
            var monthly = graphtype == "2";
            var today = DateTime.Today;
            // Monthly: the 1st of this month and the five months before it. Daily: today back to
            // the 1st, so the 10th of a month gives 10 entries. Both run newest first.
            var periods = monthly
                ? Enumerable.Range(0, 6).Select(i => new DateTime(today.Year, today.Month, 1).AddMonths(-i)).ToList()
                : Enumerable.Range(0, today.Day).Select(i => today.AddDays(-i)).ToList();
            ViewBag.GraphType = graphtype;
            // One entry for each resource that has samples for this VM; a VM with none gets an
            // empty list. Labels use invariant culture, "dd MMM" daily and "MMM yyyy" monthly.
            ViewBag.ConsumedResources = DataStore.Records("Bandwidth")
                .Where(sample => (int)sample.Attribute("VmId") == virtualMachineId)
                .GroupBy(sample => (string)sample.Attribute("Resource"))
                .Select(resource => new DailyResUsageModel
                {
                    ResourceDisplayName = resource.Key,
                    Usage = periods.Select(start => new DailyUsageModel
                    {
                        DateText = start.ToString(monthly ? "MMM yyyy" : "dd MMM", CultureInfo.InvariantCulture),
                        Count = resource.Where(sample =>
                        {
                            var date = (DateTime)sample.Attribute("Date");
                            // Periods are half-open, from start up to the next start, so a sample
                            // exactly at midnight counts once. Daily starts are midnights, because
                            // DateTime.Today has no time part.
                            return date >= start && date < (monthly ? start.AddMonths(1) : start.AddDays(1));
                        }).Sum(sample => (double)sample.Attribute("MB"))
                    }).ToList()
                }).ToList();
            return PartialView();
        }

        /// <summary>The VM's page as far as the report needs it: the VM's id and the container that the report reloads itself into.</summary>
        public ActionResult VmBandwidth(int virtualMachineId)
        {
            // The view's model is only the VM's id.
            return View(virtualMachineId);
        }
    }
}
