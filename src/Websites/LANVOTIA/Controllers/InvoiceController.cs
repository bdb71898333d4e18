/*
 * Shows an invoice and one of its items, both built from DataStore records. InvoiceItem computes
 * each item's amounts with DiscountAmount and TaxRules. InvoiceDetails sums the items into the
 * invoice totals and looks up the payer, then the payee through the payer's OwnerId.
 * GetInvoiceItemDetails recomputes a single item, spreads its values over ViewBag and lists its
 * tax rules. It renders a partial for AJAX requests and a full page otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Xml.Linq;
using HC.Web.Common;
using HC.Web.Models.BillingConfig;
using HC.Web.Models.Invoice;

namespace HC.Web.Controllers
{
    public class InvoiceController : Controller
    {
        public ActionResult InvoiceDetails(int invoiceId)
        {
            var invoice = DataStore.Record("Invoice", invoiceId);
            if (invoice == null)
            {
                return HttpNotFound();
            }
            // The invoice's UserId must name an existing User. A null payer makes the following
            // lines throw.
            var payer = DataStore.User((int)invoice.Attribute("UserId"));
            // The items are computed once, and both totals below sum that same list.
            var items = invoice.Elements("Item").Select(InvoiceItem).ToList();
            ViewBag.UserId = payer.UserId;
            return View(new InvoiceModel
            {
                InvoiceId = invoiceId,
                InvoiceNumber = (string)invoice.Attribute("Number"),
                UserId = payer.UserId,
                DateAdded = (DateTime)invoice.Attribute("DateAdded"),
                PaidDate = (DateTime?)invoice.Attribute("PaidDate"),
                InvoiceStatus = (string)invoice.Attribute("Status"),
                CurrencySymbol = (string)invoice.Attribute("CurrencySymbol"),
                Payer = payer,
                Payee = DataStore.User(payer.OwnerId),
                InvoiceDetails = items,
                TaxAmount = items.Sum(i => i.TaxAmount),
                NetTotalAmount = items.Sum(i => i.Amount)
            });
        }

        public ActionResult GetInvoiceItemDetails(int userId, int invoiceItemId)
        {
            // Item elements are found at any depth, so the id is looked up across all invoices.
            var record = DataStore.Record("Item", invoiceItemId);
            if (record == null)
            {
                return HttpNotFound();
            }
            var item = InvoiceItem(record);
            ViewBag.InvoiceItemType = item.InvoiceItemType;
            ViewBag.Description = item.Description;
            ViewBag.SourceItemName = item.SourceItemName;
            ViewBag.IsPromotional = item.IsPromotional;
            ViewBag.FromDate = item.FromDate.ToHCDateString();
            ViewBag.ToDate = item.ToDate.ToHCDateString();
            ViewBag.Quantity = item.Quantity;
            ViewBag.UnitPrice = item.UnitPrice;
            ViewBag.SubAmount = item.SubAmount;
            // ViewBag receives the discount amount, not the percentage. For example, SubAmount 200
            // with Discount 10 gives 20.00.
            ViewBag.Discount = DiscountAmount(item.SubAmount, item.Discount);
            ViewBag.TaxAmount = item.TaxAmount;
            ViewBag.Amount = item.Amount;
            ViewBag.billingProfiledetail = DataStore.User(userId);
            var model = new InvoiceItemTaxDetailsModel
            {
                ItemTaxDetails = TaxRules(record).Select(rule => new ItemTaxDetailModel
                {
                    TaxRuleName = (string)rule.Attribute("Name"),
                    TaxRate = (double)rule.Attribute("Rate"),
                    TaxCountry = (string)rule.Attribute("Country"),
                    TaxState = (string)rule.Attribute("State")
                }).ToList()
            };
            // AJAX callers get the bare partial. Direct requests get the full page with the
            // layout.
            return Request.IsAjaxRequest() ? (ActionResult)PartialView(model) : View(model);
        }

        /// <summary>The tax rules that the item's TaxRules attribute names by id.</summary>
        private static IEnumerable<XElement> TaxRules(XElement item)
        {
            // Ids are space-separated, so "3 7" yields rules 3 and 7, and a missing attribute
            // yields none. int.Parse throws on a non-numeric id. An id without a TaxRule record
            // yields null.
            return ((string)item.Attribute("TaxRules") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(id => DataStore.Record("TaxRule", int.Parse(id)));
        }

        /// <summary>The amount that a discount percentage takes off a price.</summary>
        private static decimal DiscountAmount(decimal price, decimal discount)
        {
            // Math.Round rounds a midpoint to even. For example, 200 at 12.5 percent gives 25.00.
            return Math.Round(price * discount / 100, 2);
        }

        /// <summary>An item with its amounts: quantity x unit price, less the discount percentage, plus each tax rule's rate of that.</summary>
        private static InvoiceItemModel InvoiceItem(XElement item)
        {
            var quantity = (int)item.Attribute("Quantity");
            var unitPrice = (decimal)item.Attribute("UnitPrice");
            var discount = (decimal)item.Attribute("Discount");
            // Worked example: quantity 3 at 19.99 gives 59.97. A 10 percent discount gives 6.00
            // (5.997 rounded), leaving 53.97.
            var subAmount = quantity * unitPrice;
            var discountedAmount = subAmount - DiscountAmount(subAmount, discount);
            // Tax is rounded once, after summing, not per rule. Rules of 20 and 5 on 53.97 give
            // 10.794 + 2.6985 = 13.4925, which rounds to 13.49, so Amount is 67.46.
            var taxAmount = Math.Round(TaxRules(item).Sum(rule => (decimal)rule.Attribute("Rate") / 100 * discountedAmount), 2);
            return new InvoiceItemModel
            {
                InvoiceItemId = (int)item.Attribute("Id"),
                InvoiceItemType = (string)item.Attribute("Type"),
                InvoiceItemStatus = (string)item.Attribute("Status"),
                Description = (string)item.Attribute("Description"),
                SourceItemName = (string)item.Attribute("SourceItemName"),
                IsPromotional = (bool?)item.Attribute("Promotional") ?? false,
                FromDate = (DateTime?)item.Attribute("FromDate"),
                ToDate = (DateTime?)item.Attribute("ToDate"),
                Quantity = quantity,
                UnitPrice = unitPrice,
                SubAmount = subAmount,
                Discount = discount,
                TaxAmount = taxAmount,
                Amount = discountedAmount + taxAmount
            };
        }
    }
}
