/*
 * Renders a bandwidth usage report panel for a virtual machine as HTML plus an inline script that
 * draws it as a chart. Usage rows come from ViewBag.ConsumedResources and the Daily or Monthly
 * mode comes from ViewBag.GraphType. The server side first computes the total shown in the header,
 * then collapses every resource into one summed series per date. It then serialises the dates and
 * counts into the script's barData object. On the client, Bar, Line and Dounat redraw the canvas
 * from that data, and LoadWidgetType reloads the whole panel for another mode.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using HC.Web.Common;
    using HC.Web.Models.Reports;
    
    
    /// <summary>
    /// Page class whose Execute writes the report markup and script in document order, with no
    /// other members beyond the application accessor.
    /// </summary>
    public class _Page_Views_Vm_VmBandwidthUsageReport_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        
        public _Page_Views_Vm_VmBandwidthUsageReport_cshtml() {
        }
        
        /// <summary>
        /// Exposes the running HttpApplication cast to global_asax, so the cast throws if the
        /// application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Runs top to bottom. The C# blocks that prepare totals, labels and datasets must run
        /// before the literals that embed their results, so the order of steps here is also the
        /// order of the output.
        /// </summary>
        public override void Execute() {
WriteLiteral("\r\n\r\n");

   // Mode defaults to "0" (Daily), and a non-null ViewBag.GraphType replaces it. Only the exact
   // value "2" selects Monthly handling below.
   string flag = "0";
   string active = "";
   string activeM = "";
   // The cast does not copy, so the Clear and Insert further down change the same list object held
   // in ViewBag.
   List<DailyResUsageModel> VmResourceUsagedetailList = (List<DailyResUsageModel>)ViewBag.ConsumedResources;
   if (ViewBag.GraphType != null)
   {
       flag = ViewBag.GraphType;
   }

   double resourceTotalConsumption = 0;
   if (VmResourceUsagedetailList != null && VmResourceUsagedetailList.Count > 0)
   {
       // Only the first resource's Usage is checked for null before the Monthly branch is chosen.
       List<DailyUsageModel> firstResourceUsage = VmResourceUsagedetailList.FirstOrDefault().Usage;
       if (firstResourceUsage != null && flag == "2")
       {
           // In Monthly mode only the first usage entry of each resource is counted. For example,
           // resources with usages [4, 9] and [6] give a total of 4 + 6 = 10.
           resourceTotalConsumption = VmResourceUsagedetailList.Sum(r => r.Usage[0].Count);
           activeM = " active";
       }
       else
       {
           // Otherwise every count of every resource is added. With the same data this gives 4 + 9
           // + 6 = 19.
           resourceTotalConsumption = VmResourceUsagedetailList.Sum(r => r.Usage.Sum(t => t.Count));
           active = " active";
       }

       if (VmResourceUsagedetailList != null && VmResourceUsagedetailList.Any())
       {
           // Flattens all resources' usages, groups them by DateText in first-seen order, sums
           // each group and reverses the result. For example, [A:3, B:5] and [A:2] become groups
           // A:5 and B:5, emitted as [B:5, A:5].
           var mergedUsageByDate = VmResourceUsagedetailList.SelectMany(u => u.Usage).GroupBy(j => j.DateText)
              .Select(k => new DailyUsageModel()
              {
                  DateText = k.First().DateText,
                  Count = k.Sum(c => c.Count),
              }).Reverse().ToList();



           // Replaces all resources with a single merged entry under the localised "bandwidth"
           // name. From here on the list holds exactly one element, so the chart gets one dataset
           // and the doughnut one slice.
           VmResourceUsagedetailList.Clear();

           VmResourceUsagedetailList.Insert(0, new DailyResUsageModel()
           {
               ResourceDisplayName = Localizer.T(Html, "widget", "bandwidth"),
               Usage = mergedUsageByDate
           });


       }
   }





WriteLiteral("\r\n\r\n\r\n\r\n<div");

WriteLiteral(" class=\"ibox float-e-margins panel-stats-graph\"");

WriteLiteral(">\r\n\r\n    <div");

WriteLiteral(" class=\"tab-content \"");

WriteLiteral(">\r\n");

WriteLiteral("                <div");

WriteLiteral(" class=\"tab-pane active\"");

WriteLiteral(" id=\"comsumptionstats\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"panel-body\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                            <h2");

WriteLiteral(" style=\"float: left;\"");

WriteLiteral(">Bandwidth Usage Report</h2>\r\n                                <div");

WriteLiteral(" class=\"pull-right\"");

WriteLiteral(">\r\n                                    <div");

WriteLiteral(" class=\"btn-group\"");

WriteLiteral(">\r\n                                        <button");

WriteLiteral(" type=\"button\"");

// The last class part appends active, which is either empty or " active", so only the button for
// the current mode is highlighted.
WriteAttribute("class", Tuple.Create(" class=\"", 1927), Tuple.Create("\"", 1968)
, Tuple.Create(Tuple.Create("", 1935), Tuple.Create("btn", 1935), true)
, Tuple.Create(Tuple.Create(" ", 1938), Tuple.Create("btn-xs", 1939), true)
, Tuple.Create(Tuple.Create(" ", 1945), Tuple.Create("btn-white", 1946), true)
, Tuple.Create(Tuple.Create(" ", 1955), Tuple.Create<object, int>(active, 1956), false)
);

// Daily button reloads the panel with graph type 0 and Monthly (below) with 2, the value the
// branch above checks.
WriteLiteral(" onclick=\"LoadWidgetType(this, 0);\"");

WriteLiteral(">");

Write(Localizer.T(Html, "widget-resources", "Daily"));

WriteLiteral("</button>\r\n                                        <button");

WriteLiteral(" type=\"button\"");

WriteAttribute("class", Tuple.Create(" class=\"", 2113), Tuple.Create("\"", 2156)
, Tuple.Create(Tuple.Create("", 2121), Tuple.Create("btn", 2121), true)
, Tuple.Create(Tuple.Create(" ", 2124), Tuple.Create("btn-xs", 2125), true)
, Tuple.Create(Tuple.Create(" ", 2131), Tuple.Create("btn-white", 2132), true)
, Tuple.Create(Tuple.Create(" ", 2141), Tuple.Create<object, int>(activeM, 2142), false)
);

WriteLiteral(" onclick=\"LoadWidgetType(this, 2);\"");

WriteLiteral(">");

Write(Localizer.T(Html, "widget-resources", "Monthly"));

WriteLiteral("</button>\r\n                                    </div>\r\n                                </div>\r\n                       " +
"\r\n                            <div");

WriteLiteral(" class=\"pull-right m-r-lg\"");

WriteLiteral(">\r\n                                <div");

WriteLiteral(" class=\"btn-group\"");

WriteLiteral(">\r\n                                    <label");

WriteLiteral(" style=\"float: left; margin-right: 20px;\"");

WriteLiteral(">Consumed Current Month: ");


                                                                         // Prints the total computed above, labelled as MB,
                                                                         // with default double formatting.
                                                                         Write(resourceTotalConsumption);

WriteLiteral(" MB</label>\r\n                                    <button");

WriteLiteral(" type=\"button\"");

// The bar button starts active because the script draws a bar chart as soon as it loads.
WriteLiteral(" class=\"btn btn-xs btn-white active\"");

WriteLiteral(" onclick=\"Bar(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-bar-chart\"");

WriteLiteral("></i></button>\r\n                                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-xs btn-white\"");

WriteLiteral(" onclick=\"Line(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-line-chart\"");

WriteLiteral("></i></button>\r\n\r\n                                </div>\r\n                            </div>\r\n " +
"                       </div>\r\n                    </div>\r\n                </" +
"div>\r\n");

WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                    <canvas");

// The bandwidthCanvas id and size are repeated in RemovePreviousCanvas, which recreates this
// element, so both places must be changed together.
WriteLiteral(" id=\"bandwidthCanvas\"");

WriteLiteral(" width=\"800\"");

WriteLiteral(" height=\"260\"");

WriteLiteral(" style=\"display: block;\"");

WriteLiteral("></canvas>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </d" +
"iv>\r\n</div>\r\n\r\n    <script>\r\n\r\n");


   // X-axis labels are the quoted dates of the first entry, which after the merge is the summed
   // series, so labels and data values stay aligned. The string is empty when there is no data.
   string Labels = "";
    if (VmResourceUsagedetailList != null && VmResourceUsagedetailList.Count > 0)
    {
        Labels = string.Join(",", VmResourceUsagedetailList.FirstOrDefault().Usage.Select(x => "\"" + x.DateText +
        "\""));
    }


    // Border and fill colour arrays are parallel by index and hold 11 entries each. The fill
    // colour is the same colour at 0.6 alpha.
    string[] arrBorderClass = new[]{"rgba(26,179,148,1)", "rgba(28,132,198,1)", "rgba(248,172,89,1)",
        "rgba(209,209,209,1)","rgba(147,153,200,1)", "rgba(111,236,209,1)", "rgba(69,154,208,1)",
        "rgba(237,85,101,1)", "rgba(248,172,89,1)", "rgba(72,195,170,1)", "rgba(251,190,123,1)"};
    string[] arrColorClass = new[] { "rgba(26,179,148,.6)", "rgba(28,132,198,.6)", "rgba(248,172,89,.6)", "rgba(209,209,209,.6)", "rgba(147,153,200,.6)", "rgba(111,236,209,.6)", "rgba(69,154,208,.6)", "rgba(237,85,101,.6)", "rgba(248,172,89,.6)", "rgba(72,195,170,.6)", "rgba(251,190,123,.6)" };
    // Placeholder {0} is the dataset label, {1} the fill colour, {2} both the border and point
    // border colour, and {3} the comma-separated values.
    string format = " label: \"{0}\", backgroundColor: '{1}',borderColor: \"{2}\",pointBackgroundColor: \"#fff\", pointBorderColor: \"{2}\",data: [{3}] ";
    var mergeData = ""; int borderStyleCount = 0;
    if (VmResourceUsagedetailList != null && VmResourceUsagedetailList.Count > 0)
    {
        foreach (var UsageDetails in VmResourceUsagedetailList)
        {

            var resourceData = string.Join(",", UsageDetails.Usage.Select(x => x.Count));
            string label = UsageDetails.ResourceDisplayName;
            // Each resource becomes one object literal, in braces, for the datasets array.
            string merged = "{" + string.Format(format, label, arrColorClass[borderStyleCount], arrBorderClass[borderStyleCount], resourceData) + "}";
            // A separator is added before every dataset except the first, including after the
            // colour index wraps, because the index never returns to 0.
            if (borderStyleCount > 0)
            {
                mergeData = mergeData + ",";
            }
            mergeData = mergeData + "" + merged;
            borderStyleCount++;

            // After the eleventh dataset the index restarts at 1, not 0. The 12th dataset
            // therefore uses colour index 1, and colour 0 is used only by the first.
            if (borderStyleCount == arrBorderClass.Count())
            {
                borderStyleCount = 1;
            }

        }
    }




// Labels and datasets are written raw into the script, so they must already be valid script
// literals.
WriteLiteral("\r\n\r\n        var barData =\r\n        {\r\n            labels: [");

          Write(Html.Raw(Labels));

WriteLiteral("],\r\n            datasets: [");

           Write(Html.Raw(mergeData));

// Bar and Line share barData and the same options; only the type differs. Each first moves the
// active class to the clicked button, then replaces the canvas so the new chart does not draw over
// an old one.
WriteLiteral("]\r\n        };\r\n\r\n        var barOptions = {\r\n            responsive: true,\r\n" +
"            maintainAspectRatio: false,\r\n        };\r\n\r\n\r\n        function Bar(sender) {\r\n" +
"            SetAvtiveBtn(sender);\r\n            RemovePreviousCanvas();\r\n" +
"            var grapharea = document.getElementById(\"bandwidthCanvas\").getContext(\"2d\");\r\n" +
"            var myNewChart = new Chart(grapharea, {\r\n" +
"                type: \'bar\',\r\n" +
"                data: barData,\r\n" +
"                options: {\r\n" +
"                    responsive: true,\r\n" +
"                    maintainAspectRatio: false,\r\n" +
"                    scales: {\r\n" +
"                        yAxes: [\r\n" +
"                            {\r\n" +
"                                ticks: {\r\n" +
"                                    beginAtZero: true,\r\n" +
"                                    maxTicksLimit: 5\r\n" +
"                                }\r\n" +
"                            }\r\n" +
"                        ]\r\n" +
"                    }\r\n" +
"                }\r\n" +
"            });\r\n" +
"        }\r\n\r\n" +
"        function Line(sender) {\r\n" +
"            SetAvtiveBtn(sender);\r\n            RemovePreviousCanvas();\r\n" +
"            var grapharea = document.getElementById(\"bandwidthCanvas\").getContext(\"2d\");\r\n" +
"            var myNewChart = new Chart(grapharea, {\r\n" +
"                type: \'line\',\r\n" +
"                data: barData,\r\n" +
"                options: {\r\n" +
"                    responsive: true,\r\n" +
"                    maintainAspectRatio: false,\r\n" +
"                    scales: {\r\n" +
"                        yAxes: [\r\n" +
"                            {\r\n" +
"                                ticks: {\r\n" +
"                                    beginAtZero: true,\r\n" +
"                                    maxTicksLimit: 5\r\n" +
"                                }\r\n" +
"                            }\r\n" +
"                        ]\r\n" +
"                    }\r\n" +
"                }\r\n" +
"            });\r\n\r\n" +
"        }\r\n\r\n" +
"        function Dounat(sender) {\r\n" +
"            SetAvtiveBtn(sender);\r\n" +
"            RemovePreviousCanvas();\r\n\r\n" +
"            var doughnutData =\r\n" +
"            {\r\n");


WriteLiteral("\r\n                labels: [");

          // Doughnut slice labels are the resource display names, which is the single localised
          // name after the merge.
          Write(Html.Raw(""+ string.Join(",", (VmResourceUsagedetailList ?? new List<DailyResUsageModel>()).Select(x => "\"" + x.ResourceDisplayName +
                                                                "\""))));

WriteLiteral("],\r\n                datasets: [\r\n                    {\r\n                    " +
"    data: [");

                          // Each slice value is the sum of all counts of one resource, in the same
                          // order as the labels.
                          Write(Html.Raw(""+ string.Join(",", (VmResourceUsagedetailList ?? new List<DailyResUsageModel>()).Select(o =>
                                       o.Usage.Sum(y => y.Count)))));

WriteLiteral(@"],
                        backgroundColor: [
                            ""rgba(26,179,148,1)"", ""rgba(28,132,198,1)"", ""rgba(248,172,89,1)"", ""rgba(209,209,209,1)"", ""rgba(147,153,200,1)"",
                            ""rgba(111,236,209,1)"", ""rgba(69,154,208,1)"", ""rgba(237,85,101,1)"", ""rgba(248,172,89,1)"", ""rgba(251,190,123,1)"", ""rgba(28,132,198,1)"",
                            ""rgba(248,172,89,1)"", ""rgba(72,195,170,1)"", ""rgba(209,209,209,1)"", ""rgba(147,153,200,1)"", ""rgba(111,236,209,1)"", ""rgba(69,154,208,1)"",
                            ""rgba(237,85,101,1)"", ""rgba(248,172,89,1)"", ""rgba(251,190,123,1)""
                        ]
                    }
                ]
            };

            var dounatOptions = {
                responsive: true,
   ");

// Bar is called once at load to draw the default chart. RemovePreviousCanvas rebuilds the canvas
// element inside its parent. LoadWidgetType fetches /Vm/VmBandwidthUsageReport with the chosen
// graphtype and the value of #VirtualMachineId, and replaces #bandwidth-container with the
// response. Layout.Loading is shown during the request and hidden in the completion callback.
WriteLiteral(@"             maintainAspectRatio: false
            };
            var grapharea = document.getElementById(""bandwidthCanvas"").getContext(""2d"");
            var myDoughnutChart = new Chart(grapharea, { type: 'doughnut', data: doughnutData, options: dounatOptions });
        }

        Bar();

        function RemovePreviousCanvas() {

            var $container = $(""#bandwidthCanvas"").parent();
            $container.find('#bandwidthCanvas').remove();
            $container.html('<canvas id=""bandwidthCanvas"" width=""800"" height=""260"" style=""display: block;""></canvas>');
        };

        function SetAvtiveBtn(sender) {
            $(sender).closest("".btn-group"").find("".active"").removeClass(""active"");
            $(sender).addClass(""active"");
        };
        function LoadWidget1(sender, flag) {
            var $container = $(sender).closest("".async-widget"");
            var url = $container.data(""url"");

            Layout.Loading(true);
            $container.load(url + ""?category="" + flag, function () {
              " +
"  Layout.Loading(false);\r\n            });\r\n        }\r\n        function LoadWid" +
"getType(sender, flag) {\r\n            debugger\r\n            var vId = $(\"#Virtu" +
"alMachineId\").val();\r\n            var $container = $(\"#bandwidth-container\");\r" +
"\n            var url = \"/Vm/VmBandwidthUsageReport\";\r\n\r\n            Layout.Load" +
"ing(true);\r\n            $(\"#bandwidth-container\").load(url + \"?graphtype=\" + fla" +
"g + \"&virtualMachineId=\" + vId, function () {\r\n                Layout.Loading(fa" +
"lse);\r\n            });\r\n        }\r\n    </script>\r\n\r\n\r\n\r\n");

        }
    }
}
