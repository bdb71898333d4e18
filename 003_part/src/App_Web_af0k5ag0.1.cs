namespace ASP {
    public partial class _Page_Views_Plan_PlanDetails_cshtml : System.Web.Mvc.WebViewPage<HC.Web.Models.Plan.PlanModel> {
    }
}
