/*
 * Runs ahead of the views under Views and points their layout at the shared _Layout page, which
 * wraps the views' content.
 */
namespace ASP {
    
    
    public class _Page_Views__ViewStart_cshtml : System.Web.Mvc.ViewStartPage {
        
        public _Page_Views__ViewStart_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            Layout = "~/Views/Shared/_Layout.cshtml";
        }
    }
}
