/*
 * Renders the dashboard page for one mailbox and mutates the page model on the way. Execute first
 * fills the model's title and breadcrumb list, and chooses status labels, CSS classes and a photo
 * data URI from the mailbox details. It then writes, in order: a summary table and a statistics
 * panel, a vertical tab strip whose panes carry content URLs, two hidden popover form templates,
 * and an inline script. The same empty-or-not test on OrganizationMSOLId picks the breadcrumb
 * trail, shows or hides the mailbox database row, and shows or hides the auto-reply tab. Element
 * ids written in the markup are the hooks the inline script and its helpers look up.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using HC.Web;
    using HC.Web.Common;
    using HC.Web.Models.Exchange;
    using HC.Web.Models.Shared;

    /// <summary>
    /// View page typed to ExchangeMailboxDashboardModel; Model, Html, Url and ViewBag come from the
    /// WebViewPage base, and all output goes through Write, WriteLiteral and WriteAttribute inside
    /// Execute.
    /// </summary>
    public class _Page_Views_ExgMailbox_MailboxDashboard_cshtml : System.Web.Mvc.WebViewPage<ExchangeMailboxDashboardModel>
    {
        public _Page_Views_ExgMailbox_MailboxDashboard_cshtml()
        {
        }
        /// <summary>
        /// Casts the running HttpApplication to global_asax; an explicit cast like this throws
        /// InvalidCastException if the application object is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Builds the whole response in one pass: server-side values are worked out first, then
        /// HTML and script are streamed out in document order, so any variable a later Write needs
        /// (profile, the label texts, colspan) must be assigned before the markup that prints it.
        /// </summary>
        public override void Execute()
        {
            // Title is stored on the model rather than printed here; nothing later in this method
            // reads it back.
            Model.Title = Localizer.T(Html, "mailbox-dashboard", "MailboxDashboard");

            // A non-empty OrganizationMSOLId selects the Office365Organization / Office365User
            // trail; null or "" falls to the else branch with the Organizations / ExgMailbox
            // trail. The same test appears twice more further down, inverted, to hide the database
            // row and the auto-reply tab.
            if (!string.IsNullOrEmpty(Model.MailboxDetails.OrganizationMSOLId)) {
                // Four entries: a plain localized heading, two HTML anchor strings built by
                // concatenation around Url.Action results, and a plain "Dashboard" label. The
                // anchor strings carry markup, so whatever renders BredCrums has to output them
                // without encoding for the links to appear.
                Model.BredCrums = new List<string>
                {
                    Localizer.T(Html, "mailbox-dashboard", "Provisioning"),
                    "<a href=\"" + Url.Action("index", "Office365Organization") + "\" class=\"right-pan font\">" + Localizer.T(Html, "mailbox-dashboard", "Office365Customers") + "</a>",
                    "<a href=\"" + Url.Action("index", "Office365User", new { @organizationId = Model.MailboxDetails.OrganizationId, @organizationName = Model.MailboxDetails.OrganizationName }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "mailbox-dashboard", "Users") + "</a>",
                    Localizer.T(Html, "mailbox-dashboard", "Dashboard")
                }; 
            } else {
                // The other trail reads its first three texts from the list-exgmailboxes and
                // edit-mailbox resource groups, and its mailbox link passes only organizationId,
                // unlike the first branch which also passes organizationName.
                Model.BredCrums = new List<string>
                {
                    Localizer.T(Html, "list-exgmailboxes", "Provisioning"),
                    "<a href=\"" + Url.Action("index", "Organizations") + "\" class=\"right-pan font\">" + Localizer.T(Html, "list-exgmailboxes", "Quick-Link3-list-organizations") + "</a>",
                    "<a href=\"" + Url.Action("index", "ExgMailbox", new { organizationId = Model.MailboxDetails.OrganizationId }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "edit-mailbox", "Mailboxes") + "</a>",
                    Localizer.T(Html, "mailbox-dashboard", "Dashboard")
                };
            }
            
            // Sets a ViewBag flag for whatever reads ViewBag during this request; nothing in this
            // page's own body reads it.
            ViewBag.HideIbox = true;
            // Each feature gets three values: the "by" text shows the current state, the "to" text
            // labels the link that toggles it, and the class colours the state badge. Defaults
            // describe the off state, e.g. ActiveSync false gives badge "Disabled", link "Enable",
            // class label-danger.
            var byActiveSync = Localizer.T(Html, "mailbox-dashboard", "Disabled");
            var toActiveSync = Localizer.T(Html, "mailbox-dashboard", "Enable");
            var activesyncClazz = "label-danger";
            
            
            var byLitigationHold = Localizer.T(Html, "mailbox-dashboard", "Disabled");
            var toLitigationHold = Localizer.T(Html, "mailbox-dashboard", "Enable");
            var litigationClazz = "label-danger";

            // When ActiveSync is true all three values are replaced together, giving "Enabled" /
            // "Disable" / label-primary, so the badge and the link always describe opposite
            // states.
            if (Model.MailboxDetails.ActiveSync)
            {
                 
                byActiveSync = Localizer.T(Html, "mailbox-dashboard", "Enabled");
                toActiveSync = Localizer.T(Html, "mailbox-dashboard", "Disable");
                activesyncClazz = "label-primary";
                

            }

            // Litigation hold follows the same pattern as ActiveSync but reads
            // MailboxLitigationHoldEnabled and writes to its own three variables.
            if (Model.MailboxDetails.MailboxLitigationHoldEnabled)
            {

                byLitigationHold = Localizer.T(Html, "mailbox-dashboard", "Enabled");
                toLitigationHold = Localizer.T(Html, "mailbox-dashboard", "Disable");
                litigationClazz = "label-primary";

            }

            // Builds the photo URI once and reuses it for the small header image and for both
            // attributes of the large popup image. Example: bytes {1,2,3} encode to "AQID", giving
            // "data:image;base64, AQID" with the space after the comma kept.
            // Convert.ToBase64String throws ArgumentNullException if the byte array is null, so a
            // photo model with bytes is required.
            string profile = string.Format("data:image;base64, {0}",
                Convert.ToBase64String(Model.PhotoModel.PictuureBytes));

            
            
// The page body starts here: an outer row holding an eight-column summary panel and a four-column
// statistics panel.
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-8\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins Dashboard-table-padding\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title ibox-title-margin\"");

WriteLiteral(">\r\n                <small");

WriteLiteral(" style=\"margin-top: 0px; margin-bottom: 60px;\"");

// The change-password button; its id changepasswordpopover is what the inline script either turns
// into a popover or unbinds and disables, depending on the org AD sync flag.
WriteLiteral(">\r\n                    <button");

WriteLiteral(" data-placement=\"top\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right right-pan popover2\"");

WriteLiteral(" id=\"changepasswordpopover\"");

WriteLiteral(" onclick=\"OpenPopover()\"");

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-lock\"");

WriteLiteral("></i> &nbsp;");

            
            #line 46 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                      // Write HTML-encodes string values, so localized
                                                                                                                                      // texts printed this way appear as text, never as
                                                                                                                                      // markup.
                                                                                                                                      Write(Localizer.T(Html, "mailbox-dashboard", "ChangePassword"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </small>\r\n                <h2");

WriteLiteral(" class=\"font-bold\"");

WriteLiteral(">\r\n                    <span>\r\n                        <img");

WriteLiteral(" id=\"image-profile\"");

WriteLiteral(" class=\"img-rounded popover2\"");

WriteLiteral(" height=\"32\"");

WriteLiteral(" width=\"32\"");

// The header image's src receives the profile data URI; in WriteAttribute the dynamic part is
// written encoded while the fixed prefix and suffix are written as is.
WriteAttribute("src", Tuple.Create(" src=\"", 3636), Tuple.Create("\"", 3651)
            
            #line 50 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 3642), Tuple.Create<System.Object, System.Int32>(profile
            
            #line default
            #line hidden
, 3642), false)
);

// Clicking the small photo calls ShowPhotoPopOver, which is declared in the inline script at the
// bottom of the page.
WriteLiteral(" onclick=\"ShowPhotoPopOver()\"");

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral("/>\r\n                    </span>\r\n");

WriteLiteral("                    ");

            
            #line 52 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
               // Display name and, below, email address are printed encoded under the photo,
               // forming the panel header.
               Write(Model.MailboxDetails.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\r\n                </h2>\r\n\r\n                <span");

WriteLiteral(" id=\"\"");

WriteLiteral("> ");

            
            #line 55 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
            Write(Model.MailboxDetails.EmailAddress);

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n\r\n            </div>\r\n");


                // colspan counts the table's always-present columns: MailboxType, Organization,
                // LitigationHold and ActiveSync. Each optional header below adds one, so the
                // database row can span the whole table. Example: a non-linked mailbox with both
                // SubOU and SAMAccount set ends at 6; a mailbox with neither stays at 4.
                int colspan = 4;

            
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"ibox-content table-responsive\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"table table-bordered Dashboard-table\"");

WriteLiteral(">\r\n                    <thead>\r\n                    <tr>\r\n                        <th>");

            
            #line 67 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       Write(Localizer.T(Html, "mailbox-dashboard", "MailboxType"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                        <th>");

            
            #line 68 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       Write(Localizer.T(Html, "mailbox-dashboard", "Organization"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 69 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        // The organizational-unit header appears only for a non-empty SubOU, and
                        // the increment sits inside the same branch so the count matches the
                        // headers actually written.
                        if (!string.IsNullOrEmpty(Model.MailboxDetails.SubOU)) {
                            colspan++;
                       

WriteLiteral("                            <th>");

            
            #line 71 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                           Write(Localizer.T(Html, "mailbox-dashboard", "OrganizationalUnit"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 72 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                        ");

            
            #line 73 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                         // Login and LinkedMasterAccount are mutually exclusive by MailboxType:
                         // Login needs a type other than "linkedmailbox", the master account needs
                         // exactly that type. So at most one of the two columns is added, and
                         // colspan never exceeds 6.
                         if (!string.IsNullOrEmpty(Model.MailboxDetails.SAMAccount) && Model.MailboxDetails.MailboxType != "linkedmailbox" ) {
                            colspan++;    
                        

WriteLiteral("                                <th>");

            
            #line 75 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                               Write(Localizer.T(Html, "mailbox-dashboard", "Login"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 76 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                        ");

            
            #line 77 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                         // For a linked mailbox with an empty LinkedMasterAccount neither this
                         // column nor Login is shown, leaving colspan unchanged by either test.
                         if (!string.IsNullOrEmpty(Model.MailboxDetails.LinkedMasterAccount) && Model.MailboxDetails.MailboxType == "linkedmailbox") {
                            colspan++;    
                        

WriteLiteral("                                <th>");

            
            #line 79 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                               Write(Localizer.T(Html, "mailbox-dashboard", "LinkedMasterAccount"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 80 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                        <th>");

            
            #line 81 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       Write(Localizer.T(Html, "mailbox-dashboard", "LitigationHold"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                        <th>");

            
            #line 82 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       Write(Localizer.T(Html, "mailbox-dashboard", "ActiveSync"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                    </tr>\r\n                    </thead>\r\n                    <tbody>\r\n                    <tr>\r\n                        <td");

// The type cell holds a hidden MailboxType input; changeMailboxType in the inline script reads its
// value by id and passes it on with the mailbox id.
WriteLiteral(" id=\"mailbox-type-row\"");

WriteLiteral("><input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"MailboxType\"");

WriteLiteral(" id=\"MailboxType\"");

WriteAttribute("value", Tuple.Create(" value=\"", 6264), Tuple.Create("\"", 6305)
            
            #line 86 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
      , Tuple.Create(Tuple.Create("", 6272), Tuple.Create<System.Object, System.Int32>(Model.MailboxDetails.MailboxType
            
            #line default
            #line hidden
, 6272), false)
);

WriteLiteral(" />");

            
            #line 86 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                            // Html.Raw writes MailboxTypeDisplay without
                                                                                                            // encoding, so that property's content is emitted as
                                                                                                            // markup rather than as text.
                                                                                                            Write(Html.Raw(Model.MailboxDetails.MailboxTypeDisplay));

            
            #line default
            #line hidden
WriteLiteral("&nbsp;&nbsp;&nbsp;<a");

WriteLiteral(" href=\"javascript:void(0)\"");

// The onclick value becomes changeMailboxType(<MailboxId>), e.g. changeMailboxType(42); the id is
// placed into the script call without quotes, so it is read as a number literal in the browser.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 6405), Tuple.Create("\"", 6450)
, Tuple.Create(Tuple.Create("", 6415), Tuple.Create("changeMailboxType(", 6415), true)
            
            #line 86 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                               , Tuple.Create(Tuple.Create("", 6433), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
            
            #line default
            #line hidden
, 6433), false)
, Tuple.Create(Tuple.Create("", 6449), Tuple.Create(")", 6449), true)
);

WriteLiteral(">");

            
            #line 86 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                       Write(Localizer.T(Html, "mailbox-dashboard", "Change"));

            
            #line default
            #line hidden
WriteLiteral("</a></td>\r\n                        <td>");

            
            #line 87 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       Write(Model.MailboxDetails.OrganizationName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 88 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        // Body cells repeat the header conditions one for one; if a header test
                        // changes, the matching cell test must change with it or the columns shift
                        // out of line.
                        if (!string.IsNullOrEmpty(Model.MailboxDetails.SubOU)) {
                        

WriteLiteral("                            <td>");

            
            #line 89 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                           Write(Model.MailboxDetails.SubOU);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 90 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                        ");

            
            #line 91 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                         if (!string.IsNullOrEmpty(Model.MailboxDetails.SAMAccount) && Model.MailboxDetails.MailboxType != "linkedmailbox") {
                        

WriteLiteral("                                <td>");

            
            #line 92 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                               Write(Model.MailboxDetails.SAMAccount);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 93 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                        ");

            
            #line 94 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                         if (!string.IsNullOrEmpty(Model.MailboxDetails.LinkedMasterAccount) && Model.MailboxDetails.MailboxType == "linkedmailbox") {
                        

WriteLiteral("                                <td>");

            
            #line 95 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                               Write(Model.MailboxDetails.LinkedMasterAccount);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 96 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                        <td>\r\n                            <span");

// The badge class is "label" plus a space and litigationClazz, e.g. "label label-danger" when the
// hold is off.
WriteAttribute("class", Tuple.Create(" class=\"", 7957), Tuple.Create("\"", 7987)
, Tuple.Create(Tuple.Create("", 7965), Tuple.Create("label", 7965), true)
            
            #line 98 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
 , Tuple.Create(Tuple.Create(" ", 7970), Tuple.Create<System.Object, System.Int32>(litigationClazz
            
            #line default
            #line hidden
, 7971), false)
);

WriteLiteral(" id=\"LitigationStatus\"");

WriteLiteral(">");

            
            #line 98 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                          // Current-state text goes in the badge, and the
                                                                                          // opposite action text in the link written after it,
                                                                                          // both taken from the values chosen at the top of
                                                                                          // Execute.
                                                                                          Write(byLitigationHold);

            
            #line default
            #line hidden
WriteLiteral("</span> <span");

WriteLiteral(" id=\"\"");

WriteLiteral(">&nbsp;<br/><a");

WriteLiteral(" href=\"javascript:void(0);\"");

// The litigation link calls ExgMailbox.EditLitigationHold with the mailbox id inline, again
// unquoted.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 8088), Tuple.Create("\"", 8146)
, Tuple.Create(Tuple.Create("", 8098), Tuple.Create("ExgMailbox.EditLitigationHold(", 8098), true)
            
            #line 98 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                  , Tuple.Create(Tuple.Create("", 8128), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
            
            #line default
            #line hidden
, 8128), false)
, Tuple.Create(Tuple.Create("", 8144), Tuple.Create(");", 8144), true)
);

WriteLiteral(">");

            
            #line 98 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                           Write(toLitigationHold);

            
            #line default
            #line hidden
WriteLiteral("</a> </span>\r\n                        </td>\r\n                        <td>\r\n                            <span");

// The ActiveSync badge is built the same way as the litigation one, with activesyncClazz, and
// carries the id ActiveSyncStatus.
WriteAttribute("class", Tuple.Create(" class=\"", 8274), Tuple.Create("\"", 8299)
, Tuple.Create(Tuple.Create("", 8282), Tuple.Create("label", 8282), true)
            
            #line 101 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
 , Tuple.Create(Tuple.Create(" ", 8287), Tuple.Create<System.Object, System.Int32>(activesyncClazz
            
            #line default
            #line hidden
, 8288), false)
);

WriteLiteral(" id=\"ActiveSyncStatus\"");

WriteLiteral(">");

            
            #line 101 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                            Write(byActiveSync);

            
            #line default
            #line hidden
WriteLiteral("</span> <span");

WriteLiteral(" id=\"\"");

WriteLiteral(">&nbsp;<br/><a");

WriteLiteral(" href=\"javascript:void(0);\"");

// The ActiveSync link carries the mailbox id, display name, server role id and organization name
// as data- attributes, and its onclick passes only the element id 'async' to
// ExgMailbox.ASyncSettings, so that call has to read these attributes from the element itself.
WriteLiteral(" id=\"async\"");

WriteLiteral(" data-id=\"");

            
            #line 101 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                         Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-displayname=\"");

            
            #line 101 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                                                  Write(Model.MailboxDetails.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-serverroleid=\"");

            
            #line 101 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                                                                                                   // Each data- value is written with Write, so quotes
                                                                                                                                                                                                                                                   // or angle brackets in a name are encoded and cannot
                                                                                                                                                                                                                                                   // break out of the attribute.
                                                                                                                                                                                                                                                   Write(Model.MailboxDetails.ServerRoleId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-organizationname=\"");

            
            #line 101 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                                                                                                                                                           Write(Model.MailboxDetails.OrganizationName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" onclick=\"ExgMailbox.ASyncSettings(\'async\');\"");

WriteLiteral(">");

            
            #line 101 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                                                                                                                                                                                                                                 Write(toActiveSync);

            
            #line default
            #line hidden
WriteLiteral("</a> </span>\r\n                        </td>\r\n\r\n                    </tr>\r\n");

            
            #line 105 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                    // The mailbox database row is written only when OrganizationMSOLId is null or
                    // empty, the reverse of the breadcrumb test, and its single cell spans colspan
                    // columns to cover the full table width.
                    if (string.IsNullOrEmpty(Model.MailboxDetails.OrganizationMSOLId)) {
                    

WriteLiteral("                        <tr>\r\n                            <td");

WriteAttribute("colspan", Tuple.Create(" colspan=\"", 8909), Tuple.Create("\"", 8931)
            
            #line 107 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
            , Tuple.Create(Tuple.Create("", 8919), Tuple.Create<System.Object, System.Int32>(colspan
            
            #line default
            #line hidden
, 8919), false)
);

WriteLiteral(" style=\"text-align: left !important;\"");

WriteLiteral(">\r\n                                <strong>");

            
            #line 108 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "MailboxDatabase"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral(">");

            
            #line 108 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                          // The database name uses the same mbstats class as
                                                                                                          // the statistics spans in the right-hand panel.
                                                                                                          Write(Model.MailboxDetails.MailboxDatabase);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            </td>\r\n                        </tr>\r\n");

            
            #line 111 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                    }

            
            #line default
            #line hidden
// The right-hand column holds the statistics panel; its labels are written now but the values
// arrive only when LoadMaiboxStats fills #mailboxstats.
WriteLiteral("                    </tbody>\r\n                </table>\r\n            </div>\r\n        </div>\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" class=\"col-lg-4\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n            <h2");

WriteLiteral(" class=\"no-margins\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 120 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
           Write(Localizer.T(Html, "mailbox-dashboard", "MailboxStats"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                <a");

WriteLiteral(" href=\"#\"");

// The refresh icon calls LoadMaiboxStats, which replaces the whole #mailboxstats content,
// including these labels and empty spans, with whatever the MailboxStats URL returns.
WriteLiteral(" onclick=\"LoadMaiboxStats();\"");

WriteLiteral(">\r\n                    <i");

WriteLiteral(" class=\"fa fa-refresh refresh\"");

WriteLiteral("> </i>\r\n                </a>\r\n\r\n            </h2>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n\r\n            <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"row Mailbox-User-Detail-Height\"");

// Until a load happens, every statistic shows its label next to an empty or space-only mbstats
// span; nothing in this page fills those spans individually.
WriteLiteral(" id=\"mailboxstats\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                        <div>\r\n                            <small>\r\n                                <strong>");

            
            #line 136 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "TotalItems"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("></span>\r\n                                <br/>\r\n                                <strong>");

            
            #line 138 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "TotalItemsSize(MB)"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("> </span>\r\n                                <br/>\r\n                                <strong>");

            
            #line 140 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "DeletedItems"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("></span>\r\n                                <br/>\r\n                                <strong>");

            
            #line 142 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "DeletedItemsSize(MB)"));

            
            #line default
            #line hidden
WriteLiteral(":</strong><span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("></span>\r\n                                <br/>\r\n                                <strong>");

            
            #line 144 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "LastLogonTime"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("></span>\r\n                                <br/>\r\n                                <strong>");

            
            #line 146 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "LastLogoffTime"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("> </span>\r\n                                <br/>\r\n                                <strong>");

            
            #line 148 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "StorageLimitStatus"));

            
            #line default
            #line hidden
WriteLiteral(":</strong> <span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("></span>\r\n                                <br/>\r\n                                <strong>");

            
            #line 150 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                   Write(Localizer.T(Html, "mailbox-dashboard", "LastLoggedonUserAccount"));

            
            #line default
            #line hidden
WriteLiteral(":</strong><span");

WriteLiteral(" class=\"mbstats\"");

WriteLiteral("> </span>\r\n                                <br/>\r\n                            </small>\r\n                        </div>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                                <div");

WriteLiteral(" class=\"ibox-content b-t-none\"");

WriteLiteral(">\r\n                                    <div>\r\n                                        <ul");

WriteLiteral(" class=\"stat-list\"");

WriteLiteral(">\r\n                                            <li>\r\n                                                <strong>");

            
            #line 161 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                   Write(Localizer.T(Html, "mailbox-dashboard", "MailboxUsage"));

            
            #line default
            #line hidden
WriteLiteral("</strong>\r\n                                                <div");

WriteLiteral(" class=\"stat-percent\"");

WriteLiteral(">\r\n                                                    <i");

WriteLiteral(" class=\"fa fa-percent text-navy\"");

WriteLiteral(">%</i>\r\n                                                </div>\r\n                                                <div");

// The usage bar is written with no width and the "%" icon holds no number; the server-side page
// sets no usage values here.
WriteLiteral(" class=\"progress progress-mini\"");

WriteLiteral(" style=\"width: 100%;\"");

WriteLiteral(">\r\n                                                    <div");

WriteLiteral(" class=\"progress-bar\"");

WriteLiteral("></div>\r\n                                                </div>\r\n\r\n                                                <h5");

WriteLiteral(" class=\"no-margins\"");

// "MB used" is a fixed literal, while the following "of" comes from the localizer.
WriteLiteral("> MB used ");

            
            #line 167 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                           Write(Localizer.T(Html, "mailbox-dashboard", "of"));

            
            #line default
            #line hidden
WriteLiteral(" </h5>\r\n                                            </li>\r\n                                        </ul>\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h2>");

            
            #line 183 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
               Write(Localizer.T(Html, "edit-mailbox", "MailboxDetails"));

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                <div");

WriteLiteral(" class=\"ibox-tools\"");

WriteLiteral(">\r\n                    <a>\r\n                        <i");

// The reload icon's tooltip text is localized and written encoded into the title attribute;
// clicking the icon calls reloadTab in the inline script.
WriteAttribute("title", Tuple.Create(" title=\"", 13134), Tuple.Create("\"", 13183)
            
            #line 186 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
  , Tuple.Create(Tuple.Create("", 13142), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "mailbox-dashboard", "reload-tab")
            
            #line default
            #line hidden
, 13142), false)
);

WriteLiteral(" class=\"fa fa-refresh\"");

WriteLiteral(" onclick=\"reloadTab()\"");

WriteLiteral("></i>\r\n                    </a>        \r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"ibox-content\"");

// mailbox-dashboard-tab is the root that reloadTab searches from to find the active pane's widget.
WriteLiteral(" id=\"mailbox-dashboard-tab\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"row \"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                            <div");

// Tab links and panes are paired only by id: each link's href "#X" must equal the id of a tab-pane
// div in #Contents, so renaming one side without the other leaves the tab showing nothing.
WriteLiteral(" class=\"tabs-container left-vertical-tab-dashboard tabs-async\"");

WriteLiteral(">\r\n\r\n                                <div");

WriteLiteral(" class=\"tabs-left\"");

WriteLiteral(" id=\"tabs-left\"");

WriteLiteral(">\r\n                                    <ul");

WriteLiteral(" class=\"nav nav-tabs\"");

WriteLiteral(">\r\n                                        <li");

// The first tab and the GeneralProperties pane are the only ones marked active, so General
// Properties is what shows when the page opens.
WriteLiteral(" class=\"active\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#GeneralProperties\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

            
            #line 198 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                Write(Localizer.T(Html, "edit-mailbox", "GeneralProperties"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

// The link target SAdvancedProperties123456 (and PEmailAddress123456 below) is an id used as it
// stands; it matches the pane id written further down.
WriteLiteral(" href=\"#SAdvancedProperties123456\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 202 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                       Write(Localizer.T(Html, "edit-mailbox", "AdvancedProperties"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#PEmailAddress123456\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 206 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                      Write(Localizer.T(Html, "edit-mailbox", "EmailAddresses"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#Membership\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 210 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                            Write(Localizer.T(Html, "edit-mailbox", "Membership"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#SendOnBehalf\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 214 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                            Write(Localizer.T(Html, "edit-mailbox", "SendOnBehalf"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#FullAccessPermission\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 218 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                       Write(Localizer.T(Html, "edit-mailboxsettings", "FullAccessPermissions"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#SendAsPermission\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 222 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                   Write(Localizer.T(Html, "edit-mailboxsettings", "SendAsPermissions"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#AcceptedSenders\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 226 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                  Write(Localizer.T(Html, "edit-mailboxsettings", "AcceptedSenders"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#RejectedSenders\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 230 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                  Write(Localizer.T(Html, "edit-mailboxsettings", "RejectedSenders"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#Forwarding\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 234 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                 Write(Localizer.T(Html, "edit-mailboxsettings", "Forwarding"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n");

            
            #line 236 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                         // The auto-reply tab link is added only when
                                         // OrganizationMSOLId is null or empty, the same test that
                                         // controls the mailbox database row.
                                         if (string.IsNullOrEmpty(Model.MailboxDetails.OrganizationMSOLId)) {
                                        

WriteLiteral("                                            <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                                <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#OutOfOffice\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 238 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                     Write(Localizer.T(Html, "edit-mailboxsettings", "AutoReply"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                            </li>\r\n");

            
            #line 240 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#ArchiveMailbox\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 241 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                   Write(Localizer.T(Html, "mailbox-dashboard", "InPlaceArchive"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#MailboxExportPst\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 245 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                    Write(Localizer.T(Html, "mailbox-dashboard", "pst-export"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n                                        <li");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                            <a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#MailboxImportPst\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 249 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                    Write(Localizer.T(Html, "mailbox-dashboard", "pst-import"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                        </li>\r\n                                    </ul>\r\n                                    <div");

WriteLiteral(" id=\"Contents\"");

WriteLiteral(" class=\"tab-content\"");

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" id=\"GeneralProperties\"");

WriteLiteral(" class=\"tab-pane active\"");

WriteLiteral(">\r\n                                            <div");

// genralasyndiv is the element that LoadMaiboxGeneralProperties fills on page load; it also
// carries a data-url for the same content.
WriteLiteral(" id=\"genralasyndiv\"");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 254 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                               // Each pane's dashboard-widget div holds its content
                                                                                                               // URL in data-url; the first five panes pass
                                                                                                               // mailboxId as a route value through Url.Action.
                                                                                                               Write(Url.Action("EditUserMailboxGeneralProperties", "ExgMailbox", new { mailboxId = Model.MailboxId }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n                                        </div>\r\n                                        <div");

WriteLiteral(" id=\"SAdvancedProperties123456\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 257 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                         Write(Url.Action("EditUserMailboxAdvancedProperties", "ExgMailbox", new { mailboxId = Model.MailboxId }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n\r\n                                        </div>\r\n\r\n                                        <div");

WriteLiteral(" id=\"PEmailAddress123456\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 264 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                         Write(Url.Action("EditUserMailboxEmailAddresses", "ExgMailbox", new { mailboxId = Model.MailboxId }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n                                        </div>\r\n                                        <div");

WriteLiteral(" id=\"Membership\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 270 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(Url.Action("EditUserMailboxMemberShip", "ExgMailbox", new { mailboxId = Model.MailboxId }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n                                        </div>\r\n                                        <div");

WriteLiteral(" id=\"ArchiveMailbox\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 276 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                       // The action name ArchvieMbxSettingsWidget is used
                                                                                                       // as it stands; it must match the controller
                                                                                                       // action's name exactly for Url.Action to build the
                                                                                                       // intended URL.
                                                                                                       Write(Url.Action("ArchvieMbxSettingsWidget", "ExgMailbox", new { mailboxId = Model.MailboxId }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n                                        </div>\r\n                                        <div");

WriteLiteral(" id=\"SendOnBehalf\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 282 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(Url.Action("UserMailboxSendOnBehalf", "ExgMailbox", new { mailboxId = Model.MailboxId }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n                                        </div>\r\n                                        <div");

WriteLiteral(" id=\"Forwarding\"");

WriteLiteral(" class=\"tab-pane \"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 288 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     // From the Forwarding pane on, the URL is built by
                                                                                                     // printing Url.Action with no route values and
                                                                                                     // appending "?mailboxId=" and the id by hand, e.g.
                                                                                                     // ".../UserMailboxEmailForwarding?mailboxId=42".
                                                                                                     Write(Url.Action("UserMailboxEmailForwarding", "ExgMailbox"));

            
            #line default
            #line hidden
WriteLiteral("?mailboxId=");

            
            #line 288 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                 Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n                                        </div>\r\n                                        <div");

// The OutOfOffice pane is written for every mailbox, and only its tab link above depends on
// OrganizationMSOLId.
WriteLiteral(" id=\"OutOfOffice\"");

WriteLiteral(" class=\"tab-pane \"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 294 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(Url.Action("GetMailboxAutoReplySettings", "ExgMailbox"));

            
            #line default
            #line hidden
WriteLiteral("?mailboxId=");

            
            #line 294 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                  Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n                                        </div>\r\n                                        <div");

WriteLiteral(" id=\"FullAccessPermission\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 299 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(Url.Action("UserMailboxFullAccessPermissions", "ExgMailbox"));

            
            #line default
            #line hidden
WriteLiteral("?mailboxId=");

            
            #line 299 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                         Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n\r\n                                        </div>\r\n\r\n                                        <div");

WriteLiteral(" id=\"SendAsPermission\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 307 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(Url.Action("UserMailboxSendAsPermission", "ExgMailbox"));

            
            #line default
            #line hidden
WriteLiteral("?mailboxId=");

            
            #line 307 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                   Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n                                        </div>\r\n                                        <div");

WriteLiteral(" id=\"AcceptedSenders\"");

WriteLiteral(" class=\"tab-pane\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 312 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(Url.Action("UserMailboxAcceptedSenders", "ExgMailbox"));

            
            #line default
            #line hidden
WriteLiteral("?mailboxId=");

            
            #line 312 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                  Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n                                        </div>\r\n                                        <div");

WriteLiteral(" id=\"RejectedSenders\"");

// The last three panes add the fade class, which the first ten panes do not have.
WriteLiteral(" class=\"tab-pane fade\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 317 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(Url.Action("UserMailboxRejectedSenders", "ExgMailbox"));

            
            #line default
            #line hidden
WriteLiteral("?mailboxId=");

            
            #line 317 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                  Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n                                        </div>\r\n                                        <div");

WriteLiteral(" id=\"MailboxExportPst\"");

WriteLiteral(" class=\"tab-pane fade\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 322 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(Url.Action("CreateExchangePstExportRequest", "ExgMailbox"));

            
            #line default
            #line hidden
WriteLiteral("?mailboxId=");

            
            #line 322 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                 Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n                                        </div>\r\n                                        <div");

WriteLiteral(" id=\"MailboxImportPst\"");

WriteLiteral(" class=\"tab-pane fade\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 327 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                     Write(Url.Action("CreateExchangePstImportRequest", "ExgMailbox"));

            
            #line default
            #line hidden
WriteLiteral("?mailboxId=");

            
            #line 327 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                                                                 Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n\r\n                                            </div>\r\n                                        </div>\r\n\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n<div");

// A hidden template for the password popover. The popover copies its inner HTML with .html(), so
// the open popover holds a second set of elements with the same ids. That is why changepassword
// looks fields up under .popover-content instead of by bare id.
WriteLiteral(" id=\"mypopovercontent\"");

WriteLiteral(" class=\" hide \"");

WriteLiteral(">\r\n\r\n    <form");

WriteLiteral(" class=\"form-horizontal popover-form-label popover2\"");

WriteLiteral(" role=\"form\"");

WriteLiteral(" id=\"websiteDashboardIPs\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 342 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
   // HiddenFor writes an input named and identified as MailboxId; changepassword reads the copy
   // inside the popover to get the id it posts.
   Write(Html.HiddenFor(m => m.MailboxId));

            
            #line default
            #line hidden
WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-5 control-label\"");

WriteLiteral(">");

            
            #line 344 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                  Write(Localizer.T(Html, "edit-mailbox", "Password"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-7\"");

WriteLiteral(">\r\n                <input");

// Both password inputs start with an empty value attribute, and every copy made by the popover
// therefore starts empty too.
WriteLiteral(" type=\"password\"");

WriteLiteral(" name=\"Password\"");

WriteLiteral(" id=\"Password\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-5 control-label\"");

WriteLiteral(">");

            
            #line 349 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                  Write(Localizer.T(Html, "edit-mailbox", "Confirm"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-7\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"password\"");

WriteLiteral(" name=\"ConfirmPassword\"");

WriteLiteral(" id=\"ConfirmPassword\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right \"");

// The save button passes itself as sender, but changepassword reads its values only from the
// popover's fields.
WriteLiteral(" onclick=\"changepassword(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

            
            #line 358 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                              Write(Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </form>\r\n</div>\r\n\r\n<div");

// Second hidden template, copied into the photo popover by ShowImagePopiver; it carries its own
// MailboxId hidden input and a 240x240 copy of the photo.
WriteLiteral(" id=\"userphotocontent\"");

WriteLiteral(" class=\" hide \"");

WriteLiteral(">\r\n\r\n    <form");

WriteLiteral(" class=\"form-horizontal popover-form-label popover2\"");

WriteLiteral(" role=\"form\"");

WriteLiteral(" id=\"userphotoform\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 367 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
   Write(Html.HiddenFor(m => m.MailboxId));

            
            #line default
            #line hidden
WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(" style=\"margin-left: 35px;\"");

WriteLiteral(">\r\n                <span>\r\n                    <img");

WriteLiteral(" id=\"image-profile-popup\"");

WriteLiteral(" height=\"240\"");

WriteLiteral(" width=\"240\"");

WriteLiteral(" data-zoom-image=\"");

            
            #line 372 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                              // The same profile data URI is written into both
                                                              // data-zoom-image and src of the large image.
                                                              Write(profile);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" class=\"img-circle m-t-xs\"");

WriteAttribute("src", Tuple.Create(" src=\"", 24898), Tuple.Create("\"", 24913)
            
            #line 372 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
              , Tuple.Create(Tuple.Create("", 24904), Tuple.Create<System.Object, System.Int32>(profile
            
            #line default
            #line hidden
, 24904), false)
);

WriteLiteral("/>\r\n                </span>\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"pull-left\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" style=\"margin: 10px;\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" onclick=\"choosePhoto();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-upload\"");

WriteLiteral("></i> &nbsp;");

            
            #line 377 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                          Write(Localizer.T(Html, "mailbox-dashboard", "user-photo-upload"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" style=\"margin: 10px;\"");

WriteLiteral(" class=\"btn btn-white\"");

// RemovePhoto hides the photo popover first, then posts the removal request.
WriteLiteral(" onclick=\"RemovePhoto();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

            
            #line 380 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                                                   Write(Localizer.T(Html, "mailbox-dashboard", "user-photo-r"));

            
            #line default
            #line hidden
// orgAdSyncStatus is a JS string: Write prints the bool with its .NET text form, "True" or
// "False", inside quotes, which is why the script compares against the string 'True'.
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </form>\r\n</div>\r\n\r\n\r\n<script>\r\n    var orgAdSyncStatus = \'");

            
            #line 388 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                       // ViewData["IsOrgAdSyncEnabled"] is unboxed to bool; a missing entry
                       // unboxes null and throws NullReferenceException, and a value of any other
                       // type throws InvalidCastException, so the action must always set it.
                       Write((bool)ViewData["IsOrgAdSyncEnabled"]);

            
            #line default
            #line hidden
// With sync on, the button loses its click handlers and is disabled, and no popover is created.
// With sync off, the button gets a Bootstrap popover whose body is copied from #mypopovercontent.
// RemovePhoto, ShowImagePopiver, choosePhoto, ShowPopOver, ShowPhotoPopOver, OpenPopover and
// changepassword are all declared inside this else branch.
WriteLiteral("\';\r\n    if (orgAdSyncStatus === \'True\') {\r\n        $(\"#changepasswordpopover\").unbind(\"click\");\r\n        $(\"#changepasswordpopover\").Disable();\r\n    } else {\r\n        $(\'#changepasswordpopover\').popover({\r\n            html: true,\r\n            title: \'");

            
            #line 394 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
              // The popover title joins the encoded localized text with a close anchor; the
              // document click handler hides popovers when anything with class close is clicked.
              Write(Localizer.T(Html, "mailbox-dashboard", "ChangePassword"));

            
            #line default
            #line hidden
// The document click handler reads as (A && B && C) || D: hide both popovers when the target has
// no popover title and sits outside any open popover and outside a swal2 modal, or when the target
// is a close link. Clicks inside a popover or a swal2 dialog therefore keep it open.
WriteLiteral("<a class=\"close\" href=\"#\");\">&times;</a>\',\r\n            content: function() {\r\n                return $(\'#mypopovercontent\').html();\r\n            }\r\n        });\r\n        $(\'#image-profile\').css(\'cursor\', \'pointer\');\r\n        $(document).click(function(e) {\r\n            if (typeof $(e.target).data(\'original-title\') == \'undefined\' &&\r\n                !$(e.target).parents().is(\'.popover.in\') &&\r\n                $(e.target).closest(\'div.swal2-modal\').length == 0 ||\r\n                $(e.target).is(\'.close\')) {\r\n                $(\'#changepasswordpopover\').popover(\'hide\');\r\n                $(\'#image-profile\').popover(\'hide\');\r\n            }\r\n        });\r\n\r\n        function RemovePhoto() {\r\n            $(\'#image-profile\').popover(\'hide\');\r\n            Layout.Loading(true);\r\n            $.ajax({\r\n                url: Common.MakeUrl(\"ExgMailbox/RemoveUserPhoto\"),\r\n                dataType: \'json\',\r\n                async: true,\r\n                method: \"POST\",\r\n                data: \"mailboxId=\" + ");

            
            #line 416 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                          // The mailbox id is added to the form-encoded body as "mailboxId=" plus
                          // a number written without quotes, e.g. "mailboxId=" + 42.
                          Write(Model.MailboxId);

            
            #line default
            #line hidden
// On success both images get a PNG data URI built from data.PictuureBytes, so the server's JSON
// has to return the base64 text under that exact name; on error only the loading indicator is
// cleared and the old photo stays.
WriteLiteral(@",
                success: function (data) {
                    $('#image-profile').attr('src', `data:image/png;base64,${data.PictuureBytes}`);
                    $('#image-profile-popup').attr('src', `data:image/png;base64,${data.PictuureBytes}`);
                    Layout.Loading(false);

                },
                error: function (data) {
                    Layout.Loading(false);
                },
            });
        }

        function ShowImagePopiver() {
            $('#image-profile').popover({
                html: true,
                title: '");

            
            #line 430 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                  // Each call re-initialises the popover on #image-profile, adds popover2 and
                  // shows it; its body is copied from #userphotocontent.
                  Write(Localizer.T(Html, "mailbox-dashboard", "set-user-photo"));

            
            #line default
            #line hidden
WriteLiteral(@"<a class=""close"" href=""#"");"">&times;</a>',

                content: function () {
                    return $('#userphotocontent').html();
                }
            }).addClass('popover2').popover('show');
        }

        function choosePhoto() {
            $('#image-profile').popover('hide');
            var postUrl = window.location.origin + ""/ExgMailbox/BrowseUserPhoto?"";
            postUrl = postUrl + ""&_qv1="" + Base64.Encode(""mailboxId="" + ");

            
            #line 437 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                       // choosePhoto opens a separate window on
                                                                       // BrowseUserPhoto with one query value, _qv1,
                                                                       // holding Base64.Encode("mailboxId=" + id); the URL
                                                                       // ends in "?&_qv1=", e.g.
                                                                       // ".../BrowseUserPhoto?&_qv1=" followed by the
                                                                       // encoded form of "mailboxId=42".
                                                                       Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral(");\r\n            window.open(postUrl, \"HOSTING CONTROLLER\", \"top=200, left=200, width=800, height=410\");\r\n        }\r\n\r\n        function ShowPopOver() {\r\n            $(\'#changepasswordpopover\').popover({\r\n                html: true,\r\n                title: \'");

            
            #line 443 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                  // ShowPopOver uses the SelectIPAddress text as its title while showing the
                  // password template. ShowPhotoPopOver and OpenPopover switch the loading
                  // indicator on and straight off around their synchronous show calls.
                  Write(Localizer.T(Html, "mailbox-dashboard", "SelectIPAddress"));

            
            #line default
            #line hidden
// changepassword checks in order: an empty password stops with the _mailboxPasswordPrompt error; a
// null confirmation or one that differs stops with _mailboxPasswordConfirmPrompt. Both refocus the
// password field and return false before any request. Otherwise it posts mailboxId and
// newPassword. IsSuccess false shows ErrorDesc as status 0 and leaves the popover open; any other
// reply hides it and shows ErrorDesc as status 1. The confirmation itself is never sent.
WriteLiteral("<a class=\"close\" href=\"#\");\">&times;</a>\',\r\n\r\n                content: function() {\r\n                    return $(\'#mypopovercontent\').html();\r\n                }\r\n            }).addClass(\'popover2\').popover(\'show\');\r\n        }\r\n        function ShowPhotoPopOver() {\r\n            Layout.Loading(true);\r\n            ShowImagePopiver();\r\n            Layout.Loading(false);\r\n        };\r\n        function OpenPopover() {\r\n            Layout.Loading(true);\r\n            ShowPopOver();\r\n            Layout.Loading(false);\r\n        };\r\n\r\n        function changepassword(sender) {\r\n\r\n            var newPassword = $(\'.popover-content #Password\').val();\r\n            var confirmPassword = $(\'.popover-content #ConfirmPassword\').val();\r\n            var mailboxId = $(\'.popover-content #MailboxId\').val();\r\n            if (newPassword == null || newPassword == \"\") {\r\n                Alert.Error(_mailboxPasswordPrompt, function() { $(\'.popover-content #Password\').focus(); });\r\n                return false;\r\n            }\r\n            if (confirmPassword == null || newPassword != confirmPassword) {\r\n                Alert.Error(_mailboxPasswordConfirmPrompt, function() { $(\'.popover-content #Password\').focus(); });\r\n                return false;\r\n            }\r\n            Layout.Loading(true);\r\n            $.ajax({\r\n                url: Common.MakeUrl(\"ExgMailbox/ChangeUserMailboxPassword\"),\r\n                dataType: \'json\',\r\n                async: true,\r\n                method: \"POST\",\r\n                data: { \"mailboxId\": mailboxId, \"newPassword\": newPassword},\r\n                success: function(data) {\r\n                    if (data.IsSuccess == false) {\r\n                        Layout.Loading(false);\r\n                        Layout.ShowMainStatusMsg(0, data.ErrorDesc);\r\n                    } else {\r\n                        Layout.Loading(false);\r\n                        $(\'#changepasswordpopover\').popover(\'hide\');\r\n                        Layout.ShowMainStatusMsg(1, data.ErrorDesc);\r\n                    }\r\n                },\r\n                error: function(data) {\r\n                    Layout.Loading(false);\r\n                    Layout.ShowMainStatusMsg(0, data.ErrorDesc);\r\n                },\r\n            });\r\n        };\r\n    }\r\n\r\n\r\n    function LoadMaiboxStats() {\r\n        var url = \"\";\r\n        url = \'");

            
            #line 500 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
          // LoadMaiboxStats uses a fixed path instead of Url.Action, so it assumes the site runs
          // at the host root. For mailbox 42 the URL is "/ExgMailbox/MailboxStats?mailboxId=42";
          // the panel first shows a small loading div, then jQuery .load replaces it with the
          // response.
          Write(Html.Raw("/ExgMailbox/MailboxStats"));

            
            #line default
            #line hidden
WriteLiteral("\' + \"?mailboxId=\" + \'");

            
            #line 500 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                  Write(Model.MailboxId);

            
            #line default
            #line hidden
// LoadMaiboxGeneralProperties runs as soon as the script is parsed; the call comes before its
// declaration, which works because top-level function declarations are hoisted. Stats, by
// contrast, load only when the refresh icon is clicked.
WriteLiteral(@"';
        $(""#mailboxstats"").html(""<div class='laoding-small'/>"").load(url);

    }

    LoadMaiboxGeneralProperties();

    function LoadMaiboxGeneralProperties() {
        var url = """";
        url = '");

            
            #line 507 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
          // This URL follows the same fixed-path pattern, giving
          // "/ExgMailbox/EditUserMailboxGeneralProperties?mailboxId=42" for mailbox 42. It matches
          // the GeneralProperties pane's data-url, so both point at the same content.
          Write(Html.Raw("/ExgMailbox/EditUserMailboxGeneralProperties"));

            
            #line default
            #line hidden
WriteLiteral("\' + \"?mailboxId=\" + \'");

            
            #line 507 "..\..\Views\ExgMailbox\MailboxDashboard.cshtml"
                                                                         Write(Model.MailboxId);

            
            #line default
            #line hidden
// reloadTab picks the first-level div inside the active pane's dashboard-widget and hands it to
// Layout.RefreshWidget with true. If that pane's widget has no child div yet, the jQuery selection
// is empty. changeMailboxType passes the hidden MailboxType input's value together with the id
// from the link's onclick.
WriteLiteral(@"';
        $(""#genralasyndiv"").html(""<div class='laoding-small'/>"").load(url);
    }

    function reloadTab() {
        var tabValue = $('#mailbox-dashboard-tab #Contents div.active > div.panel-body.dashboard-widget > div');
        Layout.RefreshWidget(tabValue, true);
    }


    function changeMailboxType(mailboxId) {
        var mailboxType = $('#MailboxType').val();
        ExgMailbox.ChangeMailboxType(mailboxId, mailboxType);
    }
</script>");

        }
    }
}
#pragma warning restore 1591
