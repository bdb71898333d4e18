/*
 * BaseOsTypes renders the page with an empty template model. Its table comes from ListBaseOsTypes,
 * which runs only as a child action. That action maps every BaseOsType record, in document order,
 * to a row.
 */
using System.Linq;
using System.Web.Mvc;
using HC.Web.Common;
using HC.Web.Models.BaseOs;
using HC.Web.Models.Shared;

namespace HC.Web.Controllers
{
    public class ResourcesController : Controller
    {
        public ActionResult BaseOsTypes()
        {
            return View(new TemplateModel());
        }

        [ChildActionOnly]
        public ActionResult ListBaseOsTypes()
        {
            return PartialView(DataStore.Records("BaseOsType").Select(t => new BaseOsTypeModel
            {
                Name = (string)t.Attribute("Name"),
                Family = (string)t.Attribute("Family"),
                Description = (string)t.Attribute("Description")
            }).ToList());
        }
    }
}
