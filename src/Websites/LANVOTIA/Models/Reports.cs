using System.Collections.Generic;

namespace HC.Web.Models.Reports
{
    /// <summary>One resource's usage, one entry a day or a month.</summary>
    public class DailyResUsageModel
    {
        public string ResourceDisplayName { get; set; }
        public List<DailyUsageModel> Usage { get; set; }
    }

    public class DailyUsageModel
    {
        /// <summary>
        /// The period's start in invariant culture.
        /// </summary>
        public string DateText { get; set; }
        /// <summary>
        /// Megabytes summed over the period, 0 where there were no samples.
        /// </summary>
        public double Count { get; set; }
    }
}
