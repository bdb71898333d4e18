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
            var payer = DataStore.User((int)invoice.Attribute("UserId"));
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
            ViewBag.Discount = item.Discount;
            ViewBag.TaxAmount = item.TaxAmount;
            ViewBag.Amount = item.Amount;
            ViewBag.billingProfiledetail = DataStore.User(userId);
            return View(new InvoiceItemTaxDetailsModel
            {
                ItemTaxDetails = TaxRules(record).Select(rule => new ItemTaxDetailModel
                {
                    TaxRuleName = (string)rule.Attribute("Name"),
                    TaxRate = (double)rule.Attribute("Rate"),
                    TaxCountry = (string)rule.Attribute("Country"),
                    TaxState = (string)rule.Attribute("State")
                }).ToList()
            });
        }

        /// <summary>The tax rules that the item's TaxRules attribute names by id.</summary>
        private static IEnumerable<XElement> TaxRules(XElement item)
        {
            return ((string)item.Attribute("TaxRules") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(id => DataStore.Record("TaxRule", int.Parse(id)));
        }

        /// <summary>An item with its amounts: quantity x unit price, less the discount, plus each tax rule's rate of that.</summary>
        private static InvoiceItemModel InvoiceItem(XElement item)
        {
            var quantity = (int)item.Attribute("Quantity");
            var unitPrice = (decimal)item.Attribute("UnitPrice");
            var discount = (decimal)item.Attribute("Discount");
            var subAmount = quantity * unitPrice;
            var taxAmount = Math.Round(TaxRules(item).Sum(rule => (decimal)rule.Attribute("Rate") / 100 * (subAmount - discount)), 2);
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
                Amount = subAmount - discount + taxAmount
            };
        }
    }
}
