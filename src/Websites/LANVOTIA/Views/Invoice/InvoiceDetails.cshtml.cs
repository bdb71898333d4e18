/*
 * Renders the detail page for one invoice from an InvoiceModel. The page has a header with the
 * invoice number and dates, payer and payee address blocks, a coloured status box, an optional
 * table of line items, a totals table, and a closing script that drives an email popover. Execute
 * writes everything in document order: fixed markup goes out through WriteLiteral, and model
 * values go through Write, which HTML-encodes them. The flag isSendInvoiceShow is computed at the
 * top and read twice later, once to decide whether the envelope button is written and once in the
 * script to decide whether email content is loaded. The class names pdfcontent and rmvInPdf tie
 * this markup to both the PDF button helper and the Common.SendEmail call, so they must be changed
 * together.
 */
namespace ASP
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using HC.Web.Models.Invoice;
    using HC.Web.Models.Shared;
    using global::Resources;
    using HC.Web.Common;
    using System.Linq.Expressions;
    
    #line 1 "Views/Invoice/InvoiceDetails.cshtml"
    using HC.Web.Models.Common;
    
    #line default
    #line hidden
    
    #line 6 "Views/Invoice/InvoiceDetails.cshtml"
    
    #line default
    #line hidden

    using Extensions=HC.Web.Common.Extensions;
    using System.Web.WebPages;

    /// <summary>
    /// A strongly typed view page over InvoiceModel, so Model inside Execute is an InvoiceModel and
    /// the lambda given to HiddenFor is checked against that type.
    /// </summary>
    public class _Page_Views_Invoice_InvoiceDetails_cshtml : System.Web.Mvc.WebViewPage<HC.Web.Models.Invoice.InvoiceModel>
    {
        /// <summary>
        /// Does no setup; all page work happens in Execute.
        /// </summary>
        public _Page_Views_Invoice_InvoiceDetails_cshtml()
        {
        }
        /// <summary>
        /// Exposes the running application as global_asax; the cast throws InvalidCastException if
        /// the context's application instance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page; output order is exactly call order, so moving a Write or
        /// WriteLiteral call moves the resulting markup with it.
        /// </summary>
        public override void Execute()
        {
            
            #line 9 "Views/Invoice/InvoiceDetails.cshtml"
  
    // Sets the page title on the model before any output is written, e.g. InvoiceId 1042 gives the
    // localized InvoiceDetails text followed by " of '1042'".
    Model.Title = HC.Web.Common.Localizer.T(Html, "invoice-details", "InvoiceDetails") + " of '" + Model.InvoiceId + "'";
    var actionName = "InvoiceGetInvoiceDetails";
    // The breadcrumb trail stored on the model is chosen by the actionName key, so changing that
    // string changes which trail BillingBCManager returns.
    Model.BredCrums = BillingBCManager.GetBC(actionName, false);
    // True only when the invoice owner's UserId equals the session's ConditionLoginedUserId. For
    // example, owner 7 viewed by user 7 gives true, so the envelope button is skipped and the
    // script does not load email content. A viewer with id 9 gives false and gets both.
    bool isSendInvoiceShow = Model.UserId == SessionObjects.ConditionLoginedUserId;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

 // Passes the invoice number together with the wrapper class pdfcontent and the marker class
 // rmvInPdf, both of which must match the class names used in the markup below.
 Write(HC.Web.Common.Helpers.GeneratePdfButtonHelper.GeneratePdfButton(Model.InvoiceNumber, "pdfcontent", "rmvInPdf"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 29 "Views/Invoice/InvoiceDetails.cshtml"
// The envelope button is written only when the viewer is not the invoice owner. Its id
// send-invoice-email is what the closing script binds the popover to, and its onclick calls
// OpenPopover, which is defined in that script.
if (!isSendInvoiceShow)
{

            
            #line default
            #line hidden
WriteLiteral("    <button");

WriteLiteral(" data-placement=\"top\"");

WriteLiteral(" class=\"btn btn-white popover2\"");

WriteLiteral(" id=\"send-invoice-email\"");

WriteLiteral(" onclick=\"OpenPopover()\"");

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-envelope\"");

WriteLiteral("></i></button>\r\n");

            
            #line 33 "Views/Invoice/InvoiceDetails.cshtml"
}

            
            #line default
            #line hidden
            
            #line 33 "Views/Invoice/InvoiceDetails.cshtml"
// Emits a hidden input carrying the model's UserId whether or not the envelope button was written.
Write(Html.HiddenFor(m => m.UserId));

            
            #line default
            #line hidden
// Everything from here until the div closes just before the script sits inside the pdfcontent
// region, the region named to both the PDF helper and Common.SendEmail.
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"pdfcontent\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <h4");

WriteLiteral(" class=\"text-navy\"");

WriteLiteral(">");

            
            #line 37 "Views/Invoice/InvoiceDetails.cshtml"
                               // Write HTML-encodes the invoice number, so characters such as < in
                               // it reach the page as entities.
                               Write(Model.InvoiceNumber);

            
            #line default
            #line hidden
WriteLiteral("</h4>\r\n                <address>\r\n                    <p>\r\n                        " +
"<span><strong>Invoice Date: </strong> &nbsp; ");

            
            #line 40 "Views/Invoice/InvoiceDetails.cshtml"
                                                                  // DateAdded goes through ToHCDateString, the same
                                                                  // formatter used for every date on this page.
                                                                  Write(Model.DateAdded.ToHCDateString());

            
            #line default
            #line hidden
WriteLiteral("</span><br />\r\n");

            
            #line 41 "Views/Invoice/InvoiceDetails.cshtml"
                        // The paid-date row needs both a non-null PaidDate and a status exactly
                        // equal to paid, compared case-sensitively. A partiallypaid invoice that
                        // has a PaidDate shows no row.
                        if (Model.PaidDate != null && Model.InvoiceStatus == "paid")
                        {

            
            #line default
            #line hidden
WriteLiteral("                            <span><strong>Paid Date: </strong> &nbsp; ");

            
            #line 43 "Views/Invoice/InvoiceDetails.cshtml"
                                                                 Write(Model.PaidDate.ToHCDateString());

            
            #line default
            #line hidden
WriteLiteral("</span>");

WriteLiteral("<br />\r\n");

            
            #line 44 "Views/Invoice/InvoiceDetails.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                    </p>\r\n                </address>\r\n            </div>\r\n      " +
"      <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"table table-responsive full-width\"");

WriteLiteral(">\r\n                    <tr>\r\n                        <td");

WriteLiteral(" style=\"width: 38%\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                <address>\r\n                                    <s" +
"trong>Invoiced To:</strong><br>\r\n");

WriteLiteral("                                    ");

            
            #line 57 "Views/Invoice/InvoiceDetails.cshtml"
                                // The payer block writes name, street, city and country, each
                                // followed by a line break, before the optional phone line.
                                Write(Model.Payer.FullName);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");

WriteLiteral("                                    ");

            
            #line 58 "Views/Invoice/InvoiceDetails.cshtml"
                                Write(Model.Payer.StreetAddress);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");

WriteLiteral("                                    ");

            
            #line 59 "Views/Invoice/InvoiceDetails.cshtml"
                                Write(Model.Payer.City);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");

WriteLiteral("                                    ");

            
            #line 60 "Views/Invoice/InvoiceDetails.cshtml"
                                Write(Model.Payer.CountryName);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");

            
            #line 61 "Views/Invoice/InvoiceDetails.cshtml"
                                    // The phone line is skipped when the value is null or empty,
                                    // but a whitespace-only value is still written, since only
                                    // those two cases are tested.
                                    if (Model.Payer.PhoneNo != null && Model.Payer.PhoneNo != "")
                                    {

            
            #line default
            #line hidden
WriteLiteral("                                        <abbr");

// Writes the abbr title from the localized Phone text. The false flag marks this part as a value
// rather than literal text, so it is HTML-encoded.
WriteAttribute("title", Tuple.Create(" title=\"", 2245), Tuple.Create("\"", 2288)
, Tuple.Create(Tuple.Create("", 2253), Tuple.Create<System.Object, System.Int32>(HC.Web.Common.Localizer.T(Html, "invoice-details", "Phone")
, 2253), false)
);

WriteLiteral(">P:</abbr>\r\n");

            
            #line 63 "Views/Invoice/InvoiceDetails.cshtml"
    // The number itself follows the P: abbreviation and is encoded by Write.
    Write(Model.Payer.PhoneNo);

            
            #line default
            #line hidden
            
            #line 63 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                </address>\r\n                            </div>\r\n  " +
"                      </td>\r\n                        <td");

WriteLiteral(" style=\"width: 38%\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                <address>\r\n                                    <s" +
"trong>Pay To:</strong><br>\r\n");

WriteLiteral("                                    ");

            
            #line 69 "Views/Invoice/InvoiceDetails.cshtml"
                                // The payee block writes name, street and country, then applies
                                // the same optional phone rule as the payer.
                                Write(Model.Payee.FullName);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");

WriteLiteral("                                    ");

            
            #line 70 "Views/Invoice/InvoiceDetails.cshtml"
                                Write(Model.Payee.StreetAddress);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");

WriteLiteral("                                    ");

            
            #line 71 "Views/Invoice/InvoiceDetails.cshtml"
                                Write(Model.Payee.CountryName);

            
            #line default
            #line hidden
WriteLiteral("<br>\r\n");

            
            #line 72 "Views/Invoice/InvoiceDetails.cshtml"
                                    // The same null-or-empty test as the payer phone, so a
                                    // whitespace-only payee phone is also written.
                                    if (Model.Payee.PhoneNo != null && Model.Payee.PhoneNo != "")
                                    {

            
            #line default
            #line hidden
WriteLiteral("                                        <abbr");

WriteAttribute("title", Tuple.Create(" title=\"", 3096), Tuple.Create("\"", 3139)
, Tuple.Create(Tuple.Create("", 3104), Tuple.Create<System.Object, System.Int32>(HC.Web.Common.Localizer.T(Html, "invoice-details", "Phone")
, 3104), false)
);

WriteLiteral(">P:</abbr>\r\n");

            
            #line 74 "Views/Invoice/InvoiceDetails.cshtml"
    Write(Model.Payee.PhoneNo);

            
            #line default
            #line hidden
            
            #line 74 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                </address>\r\n                            </div>\r\n  " +
"                      </td>\r\n                        <td");

WriteLiteral(" style=\"width: 25%\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n");

            
            #line 80 "Views/Invoice/InvoiceDetails.cshtml"
                                
            
            #line default
            #line hidden
            
            #line 80 "Views/Invoice/InvoiceDetails.cshtml"
                                  // Maps the invoice status to the CSS class of the coloured box.
                                  // Only exact matches of paid and partiallypaid keep their own
                                  // class; any other value, e.g. overdue or Paid with a capital
                                  // letter, falls back to due.
                                  var lableInvoiceStatus = "due";
                                  if (Model.InvoiceStatus == "paid")
                                  {
                                      lableInvoiceStatus = "paid";
                                  }
                                  else if (Model.InvoiceStatus == "partiallypaid")
                                  {
                                      lableInvoiceStatus = "partiallypaid";
                                  }

            
            #line default
            #line hidden
WriteLiteral("\r\n                                <div");

// The chosen class is written as an encoded attribute value, so the box's colour depends only on
// the three-way mapping above.
WriteAttribute("class", Tuple.Create(" class=\"", 4066), Tuple.Create("\"", 4083)
, Tuple.Create(Tuple.Create("", 4074), Tuple.Create<System.Object, System.Int32>(lableInvoiceStatus
, 4074), false)
);

WriteLiteral(">\r\n                                    <p");

WriteLiteral(" style=\"color: #fff; text-align: center; font-size: 32px; line-height: 3;\"");

WriteLiteral("> ");

            
            #line 90 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                          // The box text localizes the raw InvoiceStatus as
                                                                                          // its key, not the mapped class. An overdue invoice
                                                                                          // therefore shows the overdue text inside a box
                                                                                          // styled as due.
                                                                                          Write(HC.Web.Common.Localizer.T(Html, "invoice-details", Model.InvoiceStatus));

            
            #line default
            #line hidden
WriteLiteral(" </p>\r\n                                </div>\r\n                            </div>\r\n  " +
"                      </td>\r\n                    </tr>\r\n                </table>\r\n\r\n" +
"            </div>\r\n\r\n\r\n        </div>\r\n\r\n");

            
            #line 101 "Views/Invoice/InvoiceDetails.cshtml"
         // The line-item table, headers included, is written only when there is at least one item.
         // With no items the page goes straight to the totals table, which is always written.
         if (Model.InvoiceDetails.Count > 0)
        {

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"table-responsive m-t\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"table invoice-table\"");

WriteLiteral(">\r\n                    <thead>\r\n                        <tr>\r\n               " +
"             <th>");

            
            #line 110 "Views/Invoice/InvoiceDetails.cshtml"
                           // Column headers are localized under the invoice-details section. Their
                           // order must match the cell order written for each row below.
                           Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "ItemDetails"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 111 "Views/Invoice/InvoiceDetails.cshtml"
                           Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "Status"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 112 "Views/Invoice/InvoiceDetails.cshtml"
                           Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "TotalPrice"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 113 "Views/Invoice/InvoiceDetails.cshtml"
                                              Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "Discount"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 114 "Views/Invoice/InvoiceDetails.cshtml"
                                              Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "TaxAmount"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 115 "Views/Invoice/InvoiceDetails.cshtml"
                                              Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "NetPrice"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th");

// The Action header carries rmvInPdf like the action cell in every row, so header and cells share
// the class handed to the PDF helper and to Common.SendEmail.
WriteLiteral(" class=\"rmvInPdf\"");

WriteLiteral(">");

            
            #line 116 "Views/Invoice/InvoiceDetails.cshtml"
                                          Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "Action"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                        </tr>\r\n                    </thead>\r\n              " +
"      <tbody>\r\n");

            
            #line 120 "Views/Invoice/InvoiceDetails.cshtml"
                         // Writes one table row per invoice item, in the order of the model's
                         // list.
                         foreach (var item in Model.InvoiceDetails)
                         {

            
            #line default
            #line hidden
WriteLiteral("                            <tr>\r\n\r\n                                <td>\r\n       " +
"                             <div>\r\n                                        <strong>" +
"\r\n");

            
            #line 127 "Views/Invoice/InvoiceDetails.cshtml"
                                               // Manual is a case-sensitive substring test on the
                                               // item type. A manual item shows its free-text
                                               // Description, while every other item shows
                                               // SourceItemName plus a suffix.
                                               if (item.InvoiceItemType.Contains("Manual"))
                                               {
                                                   
            
            #line default
            #line hidden
            
            #line 129 "Views/Invoice/InvoiceDetails.cshtml"
                                              // The description is encoded by Write, so any markup
                                              // typed into a manual item appears as text.
                                              Write(item.Description);

            
            #line default
            #line hidden
            
            #line 129 "Views/Invoice/InvoiceDetails.cshtml"
                                                                    
                                               }
                                               else
                                               {
                                                   
            
            #line default
            #line hidden
            
            #line 132 "Views/Invoice/InvoiceDetails.cshtml"
                                              Write(item.SourceItemName);

            
            #line default
            #line hidden
            
            #line 133 "Views/Invoice/InvoiceDetails.cshtml"
                                               // The promotional flag is tested before the type. A
                                               // promotional item whose type contains Setup is
                                               // therefore labelled Promotional, not Setup.
                                               if (item.IsPromotional)
                                               {

            
            #line default
            #line hidden
WriteLiteral("                                                    ");

WriteLiteral(" - ");

WriteLiteral("\r\n");

            
            #line 135 "Views/Invoice/InvoiceDetails.cshtml"
                                                   // Writes the suffix as " - " followed by the
                                                   // localized label.
                                                   Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "Promotional"));

            
            #line default
            #line hidden
            
            #line 135 "Views/Invoice/InvoiceDetails.cshtml"
                                                                        
                                               }
                                               else if (item.InvoiceItemType.Contains("Setup"))
                                               {

            
            #line default
            #line hidden
WriteLiteral("                                                    ");

WriteLiteral(" - ");

WriteLiteral("\r\n");

            
            #line 138 "Views/Invoice/InvoiceDetails.cshtml"
                                                       // The Setup label is used only for non-promotional
                                                       // items whose type contains Setup.
                                                       Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "Setup"));

            
            #line default
            #line hidden
            
            #line 138 "Views/Invoice/InvoiceDetails.cshtml"
                                                                            
                                               }
                                               else
                                               {

            
            #line default
            #line hidden
WriteLiteral("                                                    ");

WriteLiteral(" - ");

WriteLiteral("\r\n");

            
            #line 142 "Views/Invoice/InvoiceDetails.cshtml"
                                                       // Any non-manual item that is neither promotional
                                                       // nor of a Setup type gets the AdvancePayment label.
                                                       // A new item type lands here unless another branch
                                                       // is added before this else.
                                                       Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "AdvancePayment"));

            
            #line default
            #line hidden
            
            #line 142 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                
                                               }
                                               }

            
            #line default
            #line hidden
WriteLiteral("                                        </strong>\r\n                            " +
"        </div>\r\n                                    <small>\r\n");

            
            #line 147 "Views/Invoice/InvoiceDetails.cshtml"
                                         // The small caption under the name follows its own order.
                                         // Promotional comes first, even for manual items, so a
                                         // manual promotional item shows its Description above a
                                         // promotional date range.
                                         if (item.IsPromotional)
                                         {

            
            #line default
            #line hidden
            
            #line 149 "Views/Invoice/InvoiceDetails.cshtml"
                                        // The promotional caption reads as label, colon, FromDate,
                                        // dash, ToDate, e.g. label : 01/02 - 28/02 in whatever
                                        // form ToHCDateString produces.
                                        Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "PromotionalPriceFor"));

            
            #line default
            #line hidden
            
            #line 149 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                      // Html.Raw bypasses encoding, so the
                                                                                      // non-breaking-space entities reach the browser as
                                                                                      // entities rather than as escaped ampersands.
                                                                                      Write(Html.Raw("&nbsp;:&nbsp;"));

            
            #line default
            #line hidden
            
            #line 149 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                 // ToHCDateString is called through the Extensions
                                                                                                                 // alias here. It is the same formatter used as an
                                                                                                                 // extension method on DateAdded above.
                                                                                                                 Write(Extensions.ToHCDateString(item.FromDate));

            
            #line default
            #line hidden
            
            #line 149 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                                                  Write(Html.Raw("&nbsp;-&nbsp;"));

            
            #line default
            #line hidden
            
            #line 149 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                                                                            Write(Extensions.ToHCDateString(item.ToDate));

            
            #line default
            #line hidden
            
            #line 149 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                                                                                                         
                                         }
                                         else if (item.InvoiceItemType.Contains("Setup"))
                                         {

            
            #line default
            #line hidden
            
            #line 152 "Views/Invoice/InvoiceDetails.cshtml"
                                        // Setup items get only a localized SetupPrice caption with
                                        // no date range.
                                        Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "SetupPrice"));

            
            #line default
            #line hidden
            
            #line 152 "Views/Invoice/InvoiceDetails.cshtml"
                                                                              
                                         }
                                         else if (!item.InvoiceItemType.Contains("Manual"))
                                         {
                                            
            
            #line default
            #line hidden
            
            #line 155 "Views/Invoice/InvoiceDetails.cshtml"
                                        // Non-manual, non-promotional, non-setup items get a
                                        // recurring-charges caption with the same date-range
                                        // layout as promotional items. Manual items that are not
                                        // promotional get no caption at all.
                                        Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "RecurringChargesFor"));

            
            #line default
            #line hidden
            
            #line 155 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                        Write(Html.Raw("&nbsp;:&nbsp;"));

            
            #line default
            #line hidden
            
            #line 155 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                   Write(Extensions.ToHCDateString(item.FromDate));

            
            #line default
            #line hidden
            
            #line 155 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                                                    Write(Html.Raw("&nbsp;-&nbsp;"));

            
            #line default
            #line hidden
            
            #line 155 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                                                                              Write(Extensions.ToHCDateString(item.ToDate));

            
            #line default
            #line hidden
            
            #line 155 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                                                                                                           
                                         }

            
            #line default
            #line hidden
WriteLiteral("\r\n                                    </small>\r\n                                " +
"</td>\r\n");

            
            #line 159 "Views/Invoice/InvoiceDetails.cshtml"
                                 // Any item status other than exactly paid, including an empty
                                 // string, is shown with the label-danger style; only paid gets
                                 // label-primary.
                                 if (item.InvoiceItemStatus != "paid")
                                {

            
            #line default
            #line hidden
WriteLiteral("                                    <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral("><span");

WriteLiteral(" class=\"label label-danger\"");

WriteLiteral(">");

            
            #line 161 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                     // Item statuses are localized under the
                                                                                     // billing-invoices section, not invoice-details, so
                                                                                     // their keys must exist in that section.
                                                                                     Write(HC.Web.Common.Localizer.T(Html, "billing-invoices", item.InvoiceItemStatus));

            
            #line default
            #line hidden
WriteLiteral("</span></td>\r\n");

            
            #line 162 "Views/Invoice/InvoiceDetails.cshtml"
                                }
                                else
                                {

            
            #line default
            #line hidden
WriteLiteral("                                    <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral("><span");

WriteLiteral(" class=\"label label-primary\"");

WriteLiteral(">");

            
            #line 165 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                       Write(HC.Web.Common.Localizer.T(Html, "billing-invoices", item.InvoiceItemStatus));

            
            #line default
            #line hidden
WriteLiteral("</span></td>\r\n");

            
            #line 166 "Views/Invoice/InvoiceDetails.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("                                <td>\r\n");

            
            #line 168 "Views/Invoice/InvoiceDetails.cshtml"
                                     // Manual items show only their subtotal. Every other item
                                     // shows a quantity times unit price equals subtotal line.
                                     if (item.InvoiceItemType.Contains("Manual"))
                                     {

            
            #line default
            #line hidden
            
            #line 170 "Views/Invoice/InvoiceDetails.cshtml"
                                Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 170 "Views/Invoice/InvoiceDetails.cshtml"
                                      Write(item.SubAmount);

            
            #line default
            #line hidden
            
            #line 170 "Views/Invoice/InvoiceDetails.cshtml"
                                                     
                                     }
                                     else
                                     {

            
            #line default
            #line hidden
            
            #line 173 "Views/Invoice/InvoiceDetails.cshtml"
                                // For example, Quantity 3, UnitPrice 10 and SubAmount 30 with
                                // symbol $ render as "3 x $10 = $30". The three figures come from
                                // the model as they are and are not recomputed here.
                                Write(item.Quantity);

            
            #line default
            #line hidden
WriteLiteral(" <span");

WriteLiteral(" style=\"font-size: 13px\"");

WriteLiteral(">x</span> ");

            
            #line 173 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                

            
            #line default
            #line hidden
            
            #line 173 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 173 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                      Write(item.UnitPrice);

            
            #line default
            #line hidden
WriteLiteral(" <span");

WriteLiteral(" style=\"font-size: 15px\"");

WriteLiteral(">=</span> ");

            
            #line 173 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                                           

            
            #line default
            #line hidden
            
            #line 173 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                                           Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 173 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                                                                     Write(item.SubAmount);

            
            #line default
            #line hidden
            
            #line 173 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                                                                                           
                                     }

            
            #line default
            #line hidden
WriteLiteral("                                </td>\r\n                                <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 176 "Views/Invoice/InvoiceDetails.cshtml"
                                              // Discount is written with a percent sign and no
                                              // currency, so the value is shown as a percentage.
                                              Write(item.Discount);

            
            #line default
            #line hidden
WriteLiteral(" %</td>\r\n                                <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 177 "Views/Invoice/InvoiceDetails.cshtml"
                                              Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 177 "Views/Invoice/InvoiceDetails.cshtml"
                                                                   // Tax is shown in the currency of the invoice as a
                                                                   // whole, prefixed by Model.CurrencySymbol.
                                                                   Write(item.TaxAmount);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                <td");

WriteLiteral(" class=\"text-right\"");

WriteLiteral(">");

            
            #line 178 "Views/Invoice/InvoiceDetails.cshtml"
                                              Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 178 "Views/Invoice/InvoiceDetails.cshtml"
                                                                   // The net price column shows item.Amount, separate
                                                                   // from the SubAmount shown in the price column.
                                                                   Write(item.Amount);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                                <td");

WriteLiteral(" class=\"text-right rmvInPdf\"");

WriteLiteral(">\r\n                                    <button");

WriteLiteral(" class=\"btn-white btn btn-xs\"");

WriteLiteral(" name=\"btnItemDetails\"");

// Builds the onclick handler from literal parts, written unencoded because their flag is true, and
// two encoded values. For example, UserId 7 and InvoiceItemId 55 give
// Invoice.ItemDetails(this,7,55);. It uses the invoice owner's id, not a per-item id.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 10432), Tuple.Create("\"", 10503)
, Tuple.Create(Tuple.Create("", 10442), Tuple.Create("Invoice.ItemDetails(this,", 10442), true)
, Tuple.Create(Tuple.Create("", 10467), Tuple.Create<System.Object, System.Int32>(Model.UserId
, 10467), false)
, Tuple.Create(Tuple.Create("", 10480), Tuple.Create(",", 10480), true)
, Tuple.Create(Tuple.Create("", 10481), Tuple.Create<System.Object, System.Int32>(item.InvoiceItemId
, 10481), false)
, Tuple.Create(Tuple.Create("", 10501), Tuple.Create(");", 10501), true)
);

WriteLiteral(">");

            
            #line 181 "Views/Invoice/InvoiceDetails.cshtml"
                                                                                                                                  Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "btnDetails"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                                </td>\r\n                            </tr>\r\n" +
"");

            
            #line 184 "Views/Invoice/InvoiceDetails.cshtml"
                         }

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </tbody>\r\n                </table>\r\n            </div>\r\n" +
"");

// This HTML comment is sent to the browser as part of the page.
WriteLiteral("    <!-- /table-responsive -->\r\n");

            
            #line 189 "Views/Invoice/InvoiceDetails.cshtml"
        }

            
            #line default
            #line hidden
// The totals table is written on every page, with or without line items.
WriteLiteral("<table");

WriteLiteral(" class=\"table invoice-total\"");

WriteLiteral(">\r\n    <tbody>\r\n    <tr>\r\n        <td><strong>");

            
            #line 191 "Views/Invoice/InvoiceDetails.cshtml"
                               Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "SubAmount"));

            
            #line default
            #line hidden
WriteLiteral(" &nbsp;:</strong></td>\r\n        <td>");

            
            #line 192 "Views/Invoice/InvoiceDetails.cshtml"
       Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 192 "Views/Invoice/InvoiceDetails.cshtml"
                                                 // The sub amount is derived by subtraction rather
                                                 // than read from the model. For example,
                                                 // NetTotalAmount 118.00 and TaxAmount 18.00 show
                                                 // 100.00 before ToHCDecimalFormat formats it.
                                                 Write(Extensions.ToHCDecimalFormat(Model.NetTotalAmount - Model.TaxAmount));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n    </tr>\r\n    ");

WriteLiteral("\r\n    <tr>\r\n        <td><strong>");

            
            #line 195 "Views/Invoice/InvoiceDetails.cshtml"
                               Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "TotalTaxAmount"));

            
            #line default
            #line hidden
WriteLiteral(" &nbsp;:</strong></td>\r\n        <td>");

            
            #line 196 "Views/Invoice/InvoiceDetails.cshtml"
       Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 196 "Views/Invoice/InvoiceDetails.cshtml"
                                                 // The total tax is the invoice-level TaxAmount, the
                                                 // same value subtracted in the sub amount above.
                                                 Write(Extensions.ToHCDecimalFormat(Model.TaxAmount));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n    </tr>\r\n    <tr>\r\n        <td><strong>");

            
            #line 198 "Views/Invoice/InvoiceDetails.cshtml"
                               Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "TotalInvoiceAmount"));

            
            #line default
            #line hidden
WriteLiteral(" &nbsp; :</strong></td>\r\n        <td>");

            
            #line 199 "Views/Invoice/InvoiceDetails.cshtml"
       Write(Model.CurrencySymbol);

            
            #line default
            #line hidden
            
            #line 199 "Views/Invoice/InvoiceDetails.cshtml"
                                                 // The invoice total is NetTotalAmount as it stands,
                                                 // so the sub amount plus the tax shown always adds
                                                 // back to it.
                                                 Write(Extensions.ToHCDecimalFormat(Model.NetTotalAmount));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n    </tr>\r\n            \r\n    </tbody>\r\n</table>\r\n    \r\n");

WriteLiteral("\r\n");

// Closes the pdfcontent div before the script starts, so the script block sits outside that
// region.
WriteLiteral("\r\n\r\n    </div>\r\n<script>\r\n    var sendInvoiceShow = \'");

            
            #line 209 "Views/Invoice/InvoiceDetails.cshtml"
                     // Writing the C# bool produces True or False, which is why the script
                     // compares against the string 'False' in quotes.
                     Write(isSendInvoiceShow);

            
            #line default
            #line hidden
// The comparison is exact and case-sensitive. Email content loads only when the envelope button
// was rendered, i.e. when the viewer is not the invoice owner.
WriteLiteral("\';\r\n    if (sendInvoiceShow === \'False\') {\r\n        $(\'#invoice-email-content\').ht" +
"ml(\'\')\r\n            .load(Common.MakeUrl(\'Invoice/SendInvoiceEmail?sendEmailToUse" +
"rId=\' + ");

            
            #line 212 "Views/Invoice/InvoiceDetails.cshtml"
                // ViewBag.UserId is placed into the script as a bare expression, so the controller
                // must set it for the URL to carry a sendEmailToUserId value.
                Write(ViewBag.UserId);

            
            #line default
            #line hidden
// The popover starts hidden. The document click handler hides it when the click lands outside it:
// a target without original-title data, not inside an open popover and not inside a swal2 modal,
// or any element with the close class. Because && binds tighter than ||, a .close click hides it
// regardless of the other tests.
WriteLiteral("));\r\n    }\r\n    $(\'#send-invoice-email\').popover(\'hide\');\r\n    $(document).clic" +
"k(function(e) {\r\n        if (typeof $(e.target).data(\'original-title\') == \'undefi" +
"ned\' &&\r\n            !$(e.target).parents().is(\'.popover.in\') &&\r\n            $(" +
"e.target).closest(\'div.swal2-modal\').length === 0 ||\r\n            $(e.target).is(\'" +
".close\')) {\r\n            $(\'#send-invoice-email\').popover(\'hide\');\r\n        }\r\n    " +
"});\r\n\r\n    function OpenPopover() {\r\n        $(\'#send-invoice-email\').popover({\r\n " +
"           html: true,\r\n            title: \'");

            
            #line 232 "Views/Invoice/InvoiceDetails.cshtml"
               // The popover title is the localized EmailDetails text followed by a close link,
               // which matches the .close rule in the click handler.
               Write(HC.Web.Common.Localizer.T(Html, "invoice-details", "EmailDetails"));

            
            #line default
            #line hidden
// The popover content is read from #send-email-popup-content's HTML each time it is shown, so the
// inputs inside it are copies. SendInvoiceEmail therefore scopes its selectors to .popover-content
// to read the copies the user typed into, not the originals.
WriteLiteral("<a class=\"close\" href=\"#\");\">&times;</a>\',\r\n\r\n            content: function() " +
"{\r\n                return $(\'#send-email-popup-content\').html();\r\n            }" +
"\r\n        }).addClass(\'popover2\').popover(\'show\');\r\n    };\r\n    function SendInvoiceEma" +
"il() {\r\n        var emailSubject = $(\'.popover-content #email-subject\').val();\r\n   " +
"     var emailBody = $(\'.popover-content #email-body\').val();\r\n        var userI" +
"d = ");

            
            #line 241 "Views/Invoice/InvoiceDetails.cshtml"
         // The user id for sending is again ViewBag.UserId, the same value used when loading the
         // email content.
         Write(ViewBag.UserId);

            
            #line default
            #line hidden
// Passes the same pdfcontent and rmvInPdf class names as the PDF button, along with the subject,
// body and user id read from the popover.
WriteLiteral(";\r\n        Common.SendEmail(\'pdfcontent\', \'rmvInPdf\', emailSubject, emailBody, us" +
"erId);\r\n    }\r\n</script>");

        }
    }
}
#pragma warning restore 1591
