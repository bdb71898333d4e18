/*
 * Serves Razor views, partials, _ViewStart pages and layouts from page classes in this assembly.
 * For each candidate path from RazorViewEngine's location formats, MVC calls FileExists, and a
 * path counts as present only when PageType finds its class. CreateView and CreatePartialView wrap
 * the chosen path in CompiledView. Its Render makes a fresh instance of the page class for every
 * render and passes it to RazorView's pipeline. WebPages resolves layouts and _ViewStart pages
 * through Exists and CreateInstance.
 */
using System;
using System.IO;
using System.Web.Mvc;
using System.Web.WebPages;

namespace HC.Web.Common
{
    /// <summary>
    /// Finds the site's views as compiled page classes: the page of ~/Views/X/Y.cshtml is the type ASP._Page_Views_X_Y_cshtml.
    /// It serves MVC's views and partials, and WebPages' _ViewStart and layout pages through VirtualPathFactoryManager.
    /// </summary>
    public class CompiledViewEngine : RazorViewEngine, IVirtualPathFactory
    {
        public CompiledViewEngine()
        {
            // Only .cshtml names are searched. The same list is passed to RazorView as the
            // _ViewStart extensions to run.
            FileExtensions = new[] { "cshtml" };
        }

        private static Type PageType(string virtualPath)
        {
            var name = "ASP._Page_" + virtualPath.TrimStart('~', '/').Replace('/', '_').Replace('.', '_');
            return typeof(CompiledViewEngine).Assembly.GetType(name);
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return Exists(virtualPath);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            return new CompiledView(controllerContext, viewPath, masterPath, true, FileExtensions);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return new CompiledView(controllerContext, partialPath, null, false, FileExtensions);
        }

        public bool Exists(string virtualPath)
        {
            return PageType(virtualPath) != null;
        }

        public object CreateInstance(string virtualPath)
        {
            // Callers must check Exists first: a null type makes Activator.CreateInstance throw.
            return Activator.CreateInstance(PageType(virtualPath));
        }

        private class CompiledView : RazorView
        {
            public CompiledView(ControllerContext controllerContext, string viewPath, string layoutPath, bool runViewStartPages, string[] viewStartFileExtensions)
                : base(controllerContext, viewPath, layoutPath, runViewStartPages, viewStartFileExtensions)
            {
            }

            public override void Render(ViewContext viewContext, TextWriter writer)
            {
                RenderView(viewContext, writer, Activator.CreateInstance(PageType(ViewPath)));
            }
        }
    }
}
