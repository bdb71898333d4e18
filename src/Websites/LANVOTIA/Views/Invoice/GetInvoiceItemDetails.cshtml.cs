/*
 * Renders the details popup for one invoice item as a horizontal HTML form. A label built from
 * ViewBag values goes into the model's Title, and breadcrumbs are set on the model. It then writes
 * detail rows for price, dates, description, quantity, discount, tax and net price, choosing which
 * rows to show from whether ViewBag.InvoiceItemType contains "Manual" or "Setup". A table follows
 * with one row per entry in Model.ItemTaxDetails, each tax amount recomputed from its rate and
 * summed into totalTax for the closing total row. Every money value is prefixed with one currency
 * symbol chosen from session state.
 */
namespace ASP {
    using System;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using HC.Web.Common;

    
    /// <summary>
    /// Typed to InvoiceItemTaxDetailsModel, but most displayed values come from dynamic ViewBag
    /// members, so a misspelled or absent member is only caught at runtime.
    /// </summary>
    public class _Page_Views_Invoice_GetInvoiceItemDetails_cshtml : System.Web.Mvc.WebViewPage<HC.Web.Models.BillingConfig.InvoiceItemTaxDetailsModel> {
        public _Page_Views_Invoice_GetInvoiceItemDetails_cshtml() {
        }
        /// <summary>
        /// Casts the running application object to global_asax; the cast throws if the application
        /// instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page top to bottom, so the output order of rows is exactly the order of
        /// the Write and WriteLiteral calls below.
        /// </summary>
        public override void Execute() {
            
            #line 3 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
 
    // Holds the item label used only in the page title.
    string invoiceItemType = "";



    // Manual is tested first, so a manual item uses its Description alone with no suffix. Every
    // other item gets SourceItemName plus a suffix, and IsPromotional wins over Setup: a
    // promotional setup item named Hosting becomes "Hosting - Promotional".
    if(ViewBag.InvoiceItemType.Contains("Manual"))
    {
        invoiceItemType =  ViewBag.Description;
    }
    else
    {
        invoiceItemType = ViewBag.SourceItemName;
        if (ViewBag.IsPromotional)
        {
            invoiceItemType += " - Promotional";
        }
        else if (ViewBag.InvoiceItemType.Contains("Setup"))
        {
            invoiceItemType += " - Setup";
        }
        else
        {
            // Any non-manual item that is neither promotional nor setup is labelled as an advance
            // payment.
            invoiceItemType += " - Advance Payment";
        }
    }

    // For a setup item named Hosting the title reads as the localized ItemDetails text followed by
    // " for 'Hosting - Setup'".
    Model.Title = HC.Web.Common.Localizer.T(Html, "invoice-details", "ItemDetails") + " for '" + invoiceItemType + "'";

    var actionName = "GetInvoiceItemDetails";
    // Breadcrumbs are looked up by this action name, so it must match the key BillingBCManager
    // knows.
    Model.BredCrums = HC.Web.Common.BillingBCManager.GetBC(actionName, false);

    HC.Web.Models.User.BillingProfileModel billingProfile = (HC.Web.Models.User.BillingProfileModel)ViewBag.billingProfiledetail;

    // Uses the user's own currency symbol when user billing is enabled, otherwise the owner's;
    // this one symbol prefixes every amount on the page.
    string billingCurrency = HC.Web.Common.SessionObjects.UserBillingEnabled ? HC.Web.Common.SessionObjects.BillingCurrencySymbol : HC.Web.Common.SessionObjects.OwnerBillingCurrencySymbol;
    // Starts at zero, so an item with no tax details shows a total tax of zero.
    decimal totalTax = 0.0M;

#line default
#line hidden
            this.WriteLiteral("\r\n\r\n\r\n\r\n<form");
            this.WriteLiteral(" class=\"form-horizontal\"");
            this.WriteLiteral(">\r\n");
            this.WriteLiteral("    ");
            
            #line 57 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
// The item price shown is ViewBag.SubAmount, the same value that ends the subtotal equation below.
Write(SharedHelpers.RenderDetailRow(HC.Web.Common.Localizer.T(Html, "invoice-details", "ItemPrice"), billingCurrency + ViewBag.SubAmount));

#line default
#line hidden
            this.WriteLiteral("\r\n");
            
            #line 58 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
    // From and To dates are shown only for items that are neither setup nor manual.
    if (!ViewBag.InvoiceItemType.Contains("Setup") && !ViewBag.InvoiceItemType.Contains("Manual"))
    {
        

#line default
#line hidden
            
            #line 60 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
   Write(SharedHelpers.RenderDetailRow(HC.Web.Common.Localizer.T(Html, "invoice-details", "FromDate"), ViewBag.FromDate.ToString()));

#line default
#line hidden
            
            #line 61 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
   Write(SharedHelpers.RenderDetailRow(HC.Web.Common.Localizer.T(Html, "invoice-details", "ToDate"), ViewBag.ToDate.ToString()));

#line default
#line hidden
            
            #line 61 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
    }
    
#line default
#line hidden
            this.WriteLiteral("    ");
            
            #line 62 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
// Shown for every item type; for manual items this repeats the text already used in the title.
Write(SharedHelpers.RenderDetailRow(HC.Web.Common.Localizer.T(Html, "invoice-details", "Description"), ViewBag.Description));

#line default
#line hidden
            this.WriteLiteral("\r\n");
            
            #line 63 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
    // Manual items skip the quantity, unit price and subtotal rows.
    if (!ViewBag.InvoiceItemType.Contains("Manual"))
    {
        

#line default
#line hidden
            
            #line 65 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
   Write(SharedHelpers.RenderDetailRow(HC.Web.Common.Localizer.T(Html, "invoice-details", "Quantity"), ViewBag.Quantity.ToString()));

#line default
#line hidden
            
            #line 66 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
   Write(SharedHelpers.RenderDetailRow(HC.Web.Common.Localizer.T(Html, "invoice-details", "UnitPrice"), billingCurrency + ViewBag.UnitPrice));

#line default
#line hidden
            
            #line 67 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
   // Prints an equation such as "2 x $5.00 = $10.00", but SubAmount is taken as supplied and not
   // computed from Quantity and UnitPrice here.
   Write(SharedHelpers.RenderDetailRow(HC.Web.Common.Localizer.T(Html, "invoice-details", "SubTotal"), ViewBag.Quantity+" x "+ billingCurrency+ ViewBag.UnitPrice + " = " + billingCurrency+ViewBag.SubAmount));

#line default
#line hidden
            
            #line 68 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
    }
    
#line default
#line hidden
            this.WriteLiteral("    ");
            
            #line 69 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
// Discount, tax and net price are written as supplied in ViewBag and not recomputed in this view.
Write(SharedHelpers.RenderDetailRow(HC.Web.Common.Localizer.T(Html, "invoice-details", "Discount"), billingCurrency + ViewBag.Discount));

#line default
#line hidden
            this.WriteLiteral("\r\n");
            this.WriteLiteral("    ");
            
            #line 70 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
// This row uses ViewBag.TaxAmount, while the Total Tax row further down shows the sum computed in
// the loop; the two are independent values.
Write(SharedHelpers.RenderDetailRow(HC.Web.Common.Localizer.T(Html, "invoice-details", "TaxAmount"), billingCurrency + ViewBag.TaxAmount));

#line default
#line hidden
            this.WriteLiteral("\r\n");
            this.WriteLiteral("    ");
            
            #line 71 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
Write(SharedHelpers.RenderDetailRow(HC.Web.Common.Localizer.T(Html, "invoice-details", "NetPrice"), billingCurrency + ViewBag.Amount));

#line default
#line hidden
            this.WriteLiteral("\r\n\r\n    <div");
            this.WriteLiteral(" class=\"table-responsive m-t\"");
            this.WriteLiteral(">\r\n        <table");
            this.WriteLiteral(" class=\"table table-striped invoice-table\"");
            this.WriteLiteral(">\r\n            <thead>\r\n            <tr>\r\n                <th>Tax Rule Name</th>\r\n                <th>Percentage</th>\r\n                <th>Country</th>\r\n                <th>State</th>\r\n                <th>Amount</th>\r\n            </tr>\r\n            </thead>\r\n            <tbody>\r\n");
            
            #line 90 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
             // Adds one table row per tax rule attached to the item; an empty list leaves the
             // table body empty.
             foreach (var item in Model.ItemTaxDetails)
            {
                // Tax applies to the discounted amount, and TaxRate is cast to decimal before
                // dividing so the division is decimal. With rate 18, SubAmount 100 and Discount
                // 10: 0.18 x 90 = 16.2.
                decimal taxAmount = ((decimal)item.TaxRate/100) * (ViewBag.SubAmount-ViewBag.Discount); 
                // Accumulates each rule's amount for the total row after the table.
                totalTax += taxAmount;

#line default
#line hidden
            this.WriteLiteral("                <tr>\r\n                    <td>");
            
            #line 93 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
                   Write(item.TaxRuleName);

#line default
#line hidden
            this.WriteLiteral("</td>\r\n                    <td>");
            
            #line 94 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
                   // The rate is written raw and followed by a literal percent sign.
                   Write(item.TaxRate);

#line default
#line hidden
            this.WriteLiteral(" %</td>\r\n                    <td>");
            
            #line 95 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
                   Write(item.TaxCountry);

#line default
#line hidden
            this.WriteLiteral("</td>\r\n                    <td>");
            
            #line 96 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
                   Write(item.TaxState);

#line default
#line hidden
            this.WriteLiteral("</td>\r\n                    <td>");
            
            #line 97 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
                   Write(billingCurrency);

#line default
#line hidden
            
            #line 97 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
                                       // Formats the per-rule amount with the project's
                                       // ToHCDecimalFormat extension after the currency symbol.
                                       Write(taxAmount.ToHCDecimalFormat());

#line default
#line hidden
            this.WriteLiteral("</td>\r\n                </tr>\r\n");
            
            #line 99 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
            }
            
#line default
#line hidden
            this.WriteLiteral("            </tbody>\r\n        </table>\r\n    </div>\r\n\r\n    <table");
            this.WriteLiteral(" class=\"table invoice-total\"");
            this.WriteLiteral(">\r\n        <tbody>\r\n        <tr>\r\n            <td><strong>Total Tax &nbsp;:</strong></td>\r\n            <td>");
            
            #line 107 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
           Write(billingCurrency);

#line default
#line hidden
            
            #line 107 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
                               // Sum of the per-rule amounts; rules at 18 and 2 percent on 90 give
                               // 16.2 + 1.8 = 18.
                               Write(totalTax.ToHCDecimalFormat());

#line default
#line hidden
            this.WriteLiteral("</td>\r\n        </tr>\r\n        </tbody>\r\n    </table>\r\n\r\n\r\n    <div");
            this.WriteLiteral(" class=\"hr-line-dashed\"");
            this.WriteLiteral("></div>\r\n\r\n    <div");
            this.WriteLiteral(" class=\"form-group\"");
            this.WriteLiteral(">\r\n        <div");
            this.WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            this.WriteLiteral(">\r\n            <button");
            this.WriteLiteral(" type=\"button\"");
            this.WriteLiteral(" class=\"btn btn-white\"");
            // The button is type button, so clicking it runs the client-side
            // Layout.CloseModelDialog instead of submitting the form.
            this.WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");
            this.WriteLiteral("><i");
            this.WriteLiteral(" class=\"fa fa-times\"");
            this.WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 120 "..\..\Views\Invoice\GetInvoiceItemDetails.cshtml"
                                                             // Button label is localized under the popup-detail
                                                             // section, not invoice-details.
                                                             Write(HC.Web.Common.Localizer.T(Html, "popup-detail", "Close"));

#line default
#line hidden
            this.WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n</form>\r\n       ");
        }
    }
}
