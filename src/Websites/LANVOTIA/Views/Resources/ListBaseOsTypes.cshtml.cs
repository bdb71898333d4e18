/*
 * Renders the base OS types as a striped table: a header of three baseos-types strings, then one
 * row per model entry in list order. An empty list gives a table with only its header.
 */
namespace ASP {
    using HC.Web.Common;
    using HC.Web.Models.BaseOs;
    using System.Collections.Generic;
    
    
    public class _Page_Views_Resources_ListBaseOsTypes_cshtml : System.Web.Mvc.WebViewPage<List<BaseOsTypeModel>> {
        
        public _Page_Views_Resources_ListBaseOsTypes_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {

// Served through CreatePartialView, which skips _ViewStart, so the table comes without a layout
// around it.
WriteLiteral("<table class=\"table table-striped table-bordered\" id=\"BaseosTypesGrid\">\r\n    <thead>\r\n        <tr>\r\n            <th>");

Write(Localizer.T(Html, "baseos-types", "Name"));

WriteLiteral("</th>\r\n            <th>");

Write(Localizer.T(Html, "baseos-types", "Family"));

WriteLiteral("</th>\r\n            <th>");

Write(Localizer.T(Html, "baseos-types", "Description"));

WriteLiteral("</th>\r\n        </tr>\r\n    </thead>\r\n    <tbody>\r\n");

    foreach (var type in Model)
    {
WriteLiteral("        <tr>\r\n            <td>");

// Write HTML-encodes each value, so markup in a name, family or description shows as text.
Write(type.Name);

WriteLiteral("</td>\r\n            <td>");

Write(type.Family);

WriteLiteral("</td>\r\n            <td>");

Write(type.Description);

WriteLiteral("</td>\r\n        </tr>\r\n");
    }

WriteLiteral("    </tbody>\r\n</table>\r\n");
        }
    }
}
