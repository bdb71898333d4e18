/*
 * Renders the base OS types page. It sets the shared layout model's title and two-item breadcrumb
 * trail from localized strings and clears its buttons. It then writes a grid container, fills it
 * with the output of the Resources controller's ListBaseOsTypes action, and emits a script that
 * binds that grid.
 */
namespace ASP {
    using HC.Web.Common;
    using HC.Web.Models.Shared;
    using System.Collections.Generic;
    using System.Web.Mvc.Html;
    
    
    public class _Page_Views_Resources_BaseOsTypes_cshtml : System.Web.Mvc.WebViewPage<TemplateModel> {
        
        public _Page_Views_Resources_BaseOsTypes_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {

            #line 2 "..\..\Views\Resources\BaseOsTypes.cshtml"
  
	Model.Title = Localizer.T(Html, "baseos-types" , "TH-TypesListing");
	Model.BredCrums = new List<string> { Localizer.T(Html, "baseos-types", "Quick-Link1-VirTypes"), Localizer.T(Html, "baseos-types", "Quick-Link1-Types") };
   
	Model.Buttons = null;

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"BaseosTypesGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 13 "..\..\Views\Resources\BaseOsTypes.cshtml"
  // The child action's markup is written inline, inside the open container div.
  Html.RenderAction("ListBaseOsTypes", "Resources");

            
            #line default
            #line hidden
            // The script follows the filled container, so the selector finds it. The id must match
            // the div id written above.
            this.WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    BaseOsManager.BindTypesGrid($(\"#BaseosTypesGridContainer\"))" +
";\r\n</script>");

        }
    }
}
