/*
 * Wraps a page in the site's HTML shell. The shell holds the client libraries, the localized
 * mailbox password prompts as script variables, loading and status placeholders, a heading with
 * breadcrumbs, the page body and a shared modal. Title and breadcrumbs come from the page's model
 * only when it is a TemplateModel. Any other model leaves the title element empty and omits the
 * heading.
 */
namespace ASP {
    using System.Web;
    using HC.Web.Common;
    using HC.Web.Models.Shared;
    
    
    public class _Page_Views_Shared__Layout_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        
        public _Page_Views_Shared__Layout_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
    // The as-cast gives null for a model of any other type, such as an int or a list.
    var template = ViewData.Model as TemplateModel;

WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n    <meta charset=\"utf-8\" />\r\n    <title>");

// A null Title prints nothing.
Write(template == null ? "" : template.Title);

WriteLiteral("</title>\r\n    <link rel=\"stylesheet\" href=\"/node_modules/bootstrap/dist/css/bootstrap.min.css\" />\r\n" +
"    <link rel=\"stylesheet\" href=\"/node_modules/font-awesome/css/font-awesome.min.css\" />\r\n" +
"    <script src=\"/node_modules/jquery/dist/jquery.min.js\"></script>\r\n" +
"    <script src=\"/node_modules/bootstrap/dist/js/bootstrap.min.js\"></script>\r\n" +
"    <script src=\"/node_modules/chart.js/dist/Chart.min.js\"></script>\r\n" +
"    <script src=\"/node_modules/html2pdf.js/dist/html2pdf.bundle.min.js\"></script>\r\n" +
"    <script src=\"/node_modules/sweetalert2/dist/sweetalert2.all.min.js\"></script>\r\n" +
"    <script src=\"/Scripts/site.js\"></script>\r\n" +
"    <script>\r\n        var _mailboxPasswordPrompt = ");

// JavaScriptStringEncode with true returns a quoted JS literal. Html.Raw keeps Write from
// HTML-encoding it, which would break the script.
Write(Html.Raw(HttpUtility.JavaScriptStringEncode(Localizer.T(Html, "mailbox-dashboard", "PasswordPrompt"), true)));

WriteLiteral(";\r\n        var _mailboxPasswordConfirmPrompt = ");

Write(Html.Raw(HttpUtility.JavaScriptStringEncode(Localizer.T(Html, "mailbox-dashboard", "PasswordConfirmPrompt"), true)));

WriteLiteral(";\r\n    </script>\r\n" +
"</head>\r\n<body>\r\n<div class=\"container-fluid\">\r\n" +
"    <div id=\"layout-loading\" class=\"hide\" style=\"position: fixed; top: 10px; right: 10px; z-index: 2000;\"><i class=\"fa fa-spinner fa-spin fa-2x\"></i></div>\r\n" +
"    <div id=\"main-status-msg\" class=\"hide\"></div>\r\n");

    // The heading block appears only when the page set a title.
    if (template != null && template.Title != null)
    {
WriteLiteral("    <div class=\"row page-heading\">\r\n        <h2>");

Write(template.Title);

WriteLiteral("</h2>\r\n        <ol class=\"breadcrumb\">\r\n");

        // Null breadcrumbs count as none.
        foreach (var crumb in template.BredCrums ?? new System.Collections.Generic.List<string>())
        {
WriteLiteral("            <li>");

// Crumbs are written unencoded, so they can carry markup such as links.
Write(Html.Raw(crumb));

WriteLiteral("</li>\r\n");
        }
WriteLiteral("        </ol>\r\n    </div>\r\n");
    }

    // Comparing with true also treats an unset HideIbox as false. When it is true, the body
    // renders without the ibox wrapper.
    if (ViewBag.HideIbox == true)
    {
Write(RenderBody());
    }
    else
    {
WriteLiteral("    <div class=\"ibox\">\r\n        <div class=\"ibox-content\">\r\n");

Write(RenderBody());

WriteLiteral("\r\n        </div>\r\n    </div>\r\n");
    }

WriteLiteral("</div>\r\n" +
"<div class=\"modal fade\" id=\"layout-modal\" tabindex=\"-1\"><div class=\"modal-dialog modal-lg\"><div class=\"modal-content\"><div class=\"modal-body\"></div></div></div></div>\r\n" +
"</body>\r\n</html>\r\n");
        }
    }
}
