/*
 * Checks VM 99's bandwidth report, both as the host page's daily chart and as the monthly partial
 * asked for by script. Chart pulls the array that follows a label in the page's chart script, and
 * the tests compare its items against today's date. Totals count only the current month.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace LANVOTIA.Tests
{
    /// <summary>VM 99's samples, dated by the fixture: 10 MB on eth0 and 5 MB on eth1 today, 40 MB on eth0 a month before.</summary>
    [Collection("site")]
    public class VmTests
    {
        private readonly SiteFixture site;

        public VmTests(SiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Takes what lies between the brackets after "name: [", for example "0,0,15" from "data:
        /// [0,0,15]". It gives an empty string when the name is absent.
        /// </summary>
        private static string Chart(string html, string name)
        {
            return Regex.Match(html, name + @": \[([^\]]*)\]").Groups[1].Value;
        }

        [Fact]
        public void HostPageHoldsTheVmsIdAndTheDailyReportSummingBothResourcesOneMergedPointADay()
        {
            var html = site.Get("Vm/VmBandwidth?virtualMachineId=" + SiteFixture.TestVmId);
            Assert.Contains("<input id=\"VirtualMachineId\" name=\"VirtualMachineId\" type=\"hidden\" value=\"" + SiteFixture.TestVmId + "\" />\r\n<div id=\"bandwidth-container\">", html);
            var today = DateTime.Today;
            // 10 MB on eth0 plus 5 MB on eth1 today make 15; the 40 MB from last month is left
            // out.
            Assert.Contains("Consumed Current Month: 15 MB", html);
            // There is one label per day from the first of the month to today, so on the 12th
            // there are 12 labels.
            Assert.Equal(today.Day, Chart(html, "labels").Split(',').Length);
            Assert.EndsWith("\"" + today.ToString("dd MMM", CultureInfo.InvariantCulture) + "\"", Chart(html, "labels"));
            // Days before today have 0, and today's two resources merge into one point of 15.
            Assert.Equal(Enumerable.Repeat("0", today.Day - 1).Append("15"), Chart(html, "data").Split(','));
            Assert.Contains("label: \"Bandwidth\"", html);
            Assert.Contains("<script src=\"/node_modules/chart.js/dist/Chart.min.js\"></script>", html);
        }

        [Fact]
        public void MonthlyReportAskedForByScriptIsThePartialWithTheCurrentMonthsTotalAndTheOlderMonthsInTheChart()
        {
            var html = site.Get("Vm/VmBandwidthUsageReport?graphtype=2&virtualMachineId=" + SiteFixture.TestVmId, byScript: true);
            Assert.DoesNotContain("<html>", html);
            // The monthly button, graph type 2, carries the active class.
            Assert.Contains("class=\"btn btn-xs btn-white  active\" onclick=\"LoadWidgetType(this, 2);\"", html);
            // The first day of the current month, the base for both month labels.
            var month = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            Assert.Contains("Consumed Current Month: 15 MB", html);
            Assert.EndsWith("\"" + month.AddMonths(-1).ToString("MMM yyyy", CultureInfo.InvariantCulture) + "\",\"" +
                month.ToString("MMM yyyy", CultureInfo.InvariantCulture) + "\"", Chart(html, "labels"));
            // Last month's 40 MB comes right before the current month's 15 MB.
            Assert.EndsWith(",40,15", Chart(html, "data"));
        }
    }
}
