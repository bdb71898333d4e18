/*
 * An invoice item's tax rules as the item details page lists them. Each rule has a percentage
 * rate, a country and a state.
 */
using System.Collections.Generic;
using HC.Web.Models.Shared;

namespace HC.Web.Models.BillingConfig
{
    public class InvoiceItemTaxDetailsModel : TemplateModel
    {
        public List<ItemTaxDetailModel> ItemTaxDetails { get; set; }
    }

    public class ItemTaxDetailModel
    {
        public string TaxRuleName { get; set; }
        public double TaxRate { get; set; }
        public string TaxCountry { get; set; }
        public string TaxState { get; set; }
    }
}
