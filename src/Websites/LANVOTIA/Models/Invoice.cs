/*
 * The view model of an invoice page and of each item on it, filled from DataStore records.
 */
using System;
using System.Collections.Generic;
using HC.Web.Models.Common;
using HC.Web.Models.Shared;

namespace HC.Web.Models.Invoice
{
    public class InvoiceModel : TemplateModel
    {
        public int InvoiceId { get; set; }
        public string InvoiceNumber { get; set; }
        public int UserId { get; set; }
        public DateTime DateAdded { get; set; }
        public DateTime? PaidDate { get; set; }
        public string InvoiceStatus { get; set; }
        public string CurrencySymbol { get; set; }
        public AddressModel Payer { get; set; }
        /// <summary>
        /// Null when no user has the payer's OwnerId.
        /// </summary>
        public AddressModel Payee { get; set; }
        public List<InvoiceItemModel> InvoiceDetails { get; set; }
        /// <summary>
        /// The sum of the items' tax amounts, each already rounded to two places.
        /// </summary>
        public decimal TaxAmount { get; set; }
        /// <summary>
        /// The sum of the item Amounts, which already include tax.
        /// </summary>
        public decimal NetTotalAmount { get; set; }
    }

    public class InvoiceItemModel
    {
        public int InvoiceItemId { get; set; }
        public string InvoiceItemType { get; set; }
        public string InvoiceItemStatus { get; set; }
        public string Description { get; set; }
        public string SourceItemName { get; set; }
        public bool IsPromotional { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// Quantity times unit price, before any discount.
        /// </summary>
        public decimal SubAmount { get; set; }
        /// <summary>
        /// A percentage, not an amount.
        /// </summary>
        public decimal Discount { get; set; }
        public decimal TaxAmount { get; set; }
        /// <summary>
        /// The discounted sub amount plus the tax amount.
        /// </summary>
        public decimal Amount { get; set; }
    }
}
