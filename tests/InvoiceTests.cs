/*
 * Checks the invoice pages as the site renders them from its data file. It covers the details of
 * the signed-in user's paid invoice, another user's due invoice, the item details page for three
 * item types, and that page asked for by script. Each test fetches through the shared site fixture
 * and compares the lines SiteFixture.Text leaves, or the raw HTML where attributes matter.
 */
using Xunit;

namespace LANVOTIA.Tests
{
    /// <summary>
    /// Joining the "site" collection shares one running site with the other test classes, and xUnit
    /// runs tests of one collection one after another rather than in parallel.
    /// </summary>
    [Collection("site")]
    public class InvoiceTests
    {
        private readonly SiteFixture site;

        public InvoiceTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void InvoiceDetailsOfTheSignedInUsersPaidInvoice()
        {
            var html = site.Get("Invoice/InvoiceDetails?invoiceId=1001");
            var text = SiteFixture.Text(html);
            // Text puts each element's text on its own line, so this block must appear in the page
            // in exactly this order, with nothing between its lines.
            Assert.Contains("Invoice Details of '1001'\nBilling\nInvoices\nInvoice Details\nPDF\nINV-1001\n" +
                "Invoice Date:\n01 Nov 2026\nPaid Date:\n05 Nov 2026\nInvoiced To:\nJane Smith\n22 King Street West\nOttawa\nCanada\n", text);
            Assert.Contains("Pay To:\nHostCo Ltd\n10 Harbour Street\nCanada\nP:\n+1 416 555 0100\nPaid\n", text);
            // A one-off item: €50.00, no discount, €2.50 tax, so the net is 50.00 + 2.50 = €52.50.
            Assert.Contains("Data migration service\nPaid\n€50.00\n0.00 %\n€2.50\n€52.50\nDetails\n", text);
            // 1 x €30.00 = €30.00, plus €3.90 tax, gives €33.90.
            Assert.Contains("Windows VPS - Standard -\nAdvance Payment\nRecurring Charges For : 01 Nov 2026 - 30 Nov 2026\nPaid\n1\nx\n€30.00\n=\n€30.00\n0.00 %\n€3.90\n€33.90\n", text);
            // The totals add up the two items: 50.00 + 30.00 = €80.00, 2.50 + 3.90 = €6.40 tax,
            // and 80.00 + 6.40 = €86.40.
            Assert.Contains("Sub Total :\n€80.00\nTotal Tax Amount :\n€6.40\nTotal Invoice Amount :\n€86.40\n", text);
            Assert.Contains("onclick=\"Invoice.ItemDetails(this,2,1);\"", html);
            // The paid invoice of the signed-in user has no send button, unlike the due invoice
            // below.
            Assert.DoesNotContain("id=\"send-invoice-email\"", html);
            // The PDF button copies the first .pdfcontent block, drops the .rmvInPdf elements from
            // the copy and saves it under the invoice number.
            Assert.Contains("var c = $('.pdfcontent').first().clone(); c.find('.rmvInPdf').remove(); html2pdf().from(c[0]).save(\"INV-1001.pdf\");", html);
        }

        [Fact]
        public void AnotherUsersDueInvoiceHasTheSendEmailButtonAndNoPaidDate()
        {
            var html = site.Get("Invoice/InvoiceDetails?invoiceId=1002");
            var text = SiteFixture.Text(html);
            Assert.Contains("id=\"send-invoice-email\"", html);
            Assert.Contains("Invoice Date:\n01 Dec 2026\nInvoiced To:\nAcme Corp\n", text);
            Assert.DoesNotContain("Paid Date", text);
            Assert.Contains("<div class=\"due\">", html);
            Assert.Contains("Windows VPS - Standard -\nSetup\nSetup Price\nDue\n", text);
            // 3 x €5.00 = €15.00, less 20 % (€3.00), plus €1.56 tax, gives 15.00 - 3.00 + 1.56 =
            // €13.56.
            Assert.Contains("Linux Hosting - Basic -\nPromotional\nPromotional Price For : 01 Dec 2026 - 28 Feb 2027\nDue\n3\nx\n€5.00\n=\n€15.00\n20.00 %\n€1.56\n€13.56\n", text);
        }

        /// <summary>
        /// Each row gives an item id and the block its page must show. The one-off item has no
        /// quantity rows, the setup item shows quantity, unit price and sub total, and the advance
        /// payment adds its from and to dates.
        /// </summary>
        [Theory]
        [InlineData(1, "Item Details for 'Data migration service'\nBilling\nInvoices\nItem Details\nItem Price\n€50.00\nDescription\nData migration service\nDiscount\n€0.00\nTax Amount\n€2.50\nNet Price\n€52.50\n")]
        [InlineData(3, "Item Details for 'Windows VPS - Standard - Setup'\nBilling\nInvoices\nItem Details\nItem Price\n€15.00\nDescription\nSetup fee of the VPS\nQuantity\n1\nUnit Price\n€15.00\nSub Total\n1 x €15.00 = €15.00\nDiscount\n€0.00\n")]
        [InlineData(5, "Item Details for 'Exchange Mailbox - Business - Advance Payment'\nBilling\nInvoices\nItem Details\nItem Price\n€16.00\nFrom Date\n01 Dec 2026\nTo Date\n31 Dec 2026\nDescription\nTwo mailboxes for a month\nQuantity\n2\nUnit Price\n€8.00\n")]
        public void ItemDetailsTitleAndRowsFollowTheItemType(int itemId, string expected)
        {
            Assert.Contains(expected, SiteFixture.Text(site.Get("Invoice/GetInvoiceItemDetails?userId=2&invoiceItemId=" + itemId)));
        }

        [Fact]
        public void ItemDetailsAskedForByScriptComeWithoutTheLayoutWithTheDiscountAmountAndEachRulesTax()
        {
            // The X-Requested-With header makes the site answer with the bare form, without the
            // layout page.
            var html = site.Get("Invoice/GetInvoiceItemDetails?userId=3&invoiceItemId=4", byScript: true);
            var text = SiteFixture.Text(html);
            Assert.StartsWith("<form class=\"form-horizontal\">", html.Trim());
            Assert.DoesNotContain("<html>", html);
            Assert.Contains("Sub Total\n3 x €5.00 = €15.00\nDiscount\n€3.00\nTax Amount\n€1.56\nNet Price\n€13.56\n", text);
            // Each rule taxes the discounted €12.00: GST at 5 % is €0.60 and PST at 8 % is €0.96,
            // and together they make the €1.56 total.
            Assert.Contains("GST\n5 %\nCanada\n€0.60\nPST\n8 %\nCanada\nOntario\n€0.96\nTotal Tax :\n€1.56\n", text);
            Assert.Contains("onclick=\"Layout.CloseModelDialog();\"", html);
        }
    }
}
