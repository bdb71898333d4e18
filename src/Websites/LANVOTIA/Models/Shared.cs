using System.Collections.Generic;

namespace HC.Web.Models.Shared
{
    /// <summary>What every page hands to the layout: its title, breadcrumbs and buttons.</summary>
    public class TemplateModel
    {
        public string Title { get; set; }
        /// <summary>
        /// Filled in by the views. Items may hold raw anchor markup for the layout.
        /// </summary>
        public List<string> BredCrums { get; set; }
        public List<string> Buttons { get; set; }
    }
}
