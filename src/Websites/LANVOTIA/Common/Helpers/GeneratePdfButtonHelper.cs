/*
 * Renders a PDF button whose browser click handler clones the first element of a class. It strips
 * the unwanted elements from the clone, so the page itself stays unchanged, and saves the result
 * through html2pdf.
 */
using System.Web;
using System.Web.Mvc;

namespace HC.Web.Common.Helpers
{
    public static class GeneratePdfButtonHelper
    {
        /// <summary>A button that saves the element of contentClass, without the elements of removeClass, as fileName.pdf (html2pdf.js).</summary>
        public static MvcHtmlString GeneratePdfButton(string fileName, string contentClass, string removeClass)
        {
            var script = "var c = $('." + contentClass + "').first().clone(); c.find('." + removeClass + "').remove(); " +
                "html2pdf().from(c[0]).save(" + HttpUtility.JavaScriptStringEncode(fileName + ".pdf", true) + ");";
            // The script is attribute-encoded after JavaScriptStringEncode. A quote in fileName
            // therefore stays inside both the JS string and the onclick attribute.
            return MvcHtmlString.Create("<button type=\"button\" class=\"btn btn-white\" id=\"generate-pdf\" onclick=\"" +
                HttpUtility.HtmlAttributeEncode(script) + "\"><i class=\"fa fa-file-pdf-o\"></i> PDF</button>");
        }
    }
}
