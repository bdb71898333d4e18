/*
 * Renders the bandwidth page of the VM whose id is the model: a hidden VirtualMachineId field,
 * then a container for the usage report.
 */
namespace ASP {
    using System.Web.Mvc.Html;
    
    
    public class _Page_Views_Vm_VmBandwidth_cshtml : System.Web.Mvc.WebViewPage<int> {
        
        public _Page_Views_Vm_VmBandwidth_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
Write(Html.Hidden("VirtualMachineId", Model));

WriteLiteral("\r\n<div id=\"bandwidth-container\">\r\n");

// Runs the report action for that VM and writes its HTML in place, so the page arrives with the
// report already inside the container.
Write(Html.Action("VmBandwidthUsageReport", new { virtualMachineId = Model }));

WriteLiteral("</div>\r\n");
        }
    }
}
