/*
 * Checks two read-only pages: the base OS types list and the details of plan 2. Text flattens each
 * page into lines, and each test expects its rows in order.
 */
using Xunit;

namespace LANVOTIA.Tests
{
    [Collection("site")]
    public class ResourcesAndPlanTests
    {
        private readonly SiteFixture site;

        public ResourcesAndPlanTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void BaseOsTypesShowsTitleBreadcrumbsAndTheGridOfTheChildAction()
        {
            var text = SiteFixture.Text(site.Get("Resources/BaseOsTypes"));
            // The rows come from the grid's child action, and they follow the header row in
            // data-file order.
            Assert.Contains("Base OS Types\nVirtualization\nBase OS Types\nName\nFamily\nDescription\n" +
                "Windows Server 2022\nWindows\nDatacenter edition, 64-bit\nUbuntu 24.04 LTS\nLinux\nServer image, 64-bit\n" +
                "Debian 12\nLinux\nMinimal server image, 64-bit\n", text);
        }

        [Fact]
        public void PlanDetailsShowsTitleAndRowsOfThePlan()
        {
            var text = SiteFixture.Text(site.Get("Plan/PlanDetails?planId=2"));
            // The price has two decimals and no currency symbol, unlike the invoice amounts.
            Assert.Contains("Plan Details of 'Exchange Mailbox - Business'\nPlan Name\nExchange Mailbox - Business\nPlan Type\nExchange\n" +
                "Billing Cycle\nMonthly\nPrice\n8.00\nDescription\n50 GB mailbox with ActiveSync and archive", text);
        }
    }
}
