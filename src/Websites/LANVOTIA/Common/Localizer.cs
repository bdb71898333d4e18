using System.Web.Mvc;

namespace HC.Web.Common
{
    public static class Localizer
    {
        /// <summary>The string of the page's key from the site's resources; a key they do not hold comes back as itself.</summary>
        public static string T(HtmlHelper html, string page, string key)
        {
            // Looked up in the current UI culture. Resource names are page and key joined by a
            // dot, such as billing-bc.Invoices.
            return global::Resources.Strings.ResourceManager.GetString(page + "." + key) ?? key;
        }
    }
}
