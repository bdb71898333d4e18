/*
 * Builds a horizontal-form row as an HTML string. Label and value are HTML-encoded, so any markup
 * in them shows as text, and a null value gives an empty paragraph.
 */
using System.Web;
using System.Web.Mvc;

namespace HC.Web.Common
{
    public static class SharedHelpers
    {
        /// <summary>One label and value row of a horizontal details form.</summary>
        public static MvcHtmlString RenderDetailRow(string label, string value)
        {
            return MvcHtmlString.Create("<div class=\"form-group\"><label class=\"col-sm-4 control-label\">" + HttpUtility.HtmlEncode(label) +
                "</label><div class=\"col-sm-8\"><p class=\"form-control-static\">" + HttpUtility.HtmlEncode(value) + "</p></div></div>");
        }
    }
}
