using System.Collections.Generic;

namespace Leap.Timesheet.ObjectModel
{
    /// <summary>
    /// The matter shown by the matter information controls: its details, figures and recent activity.
    /// </summary>
    public class ViewMatterInfo
    {
        public string Title { get; set; }
        public string FileNumber { get; set; }
        public string Phone { get; set; }
        public string Responsible { get; set; }
        public string Client { get; set; }

        public decimal UnbilledFees { get; set; }
        public decimal BilledFees { get; set; }
        public decimal EstimatedFees { get; set; }
        public decimal EstimatedBalance { get; set; }
        public decimal UnbilledDisbursements { get; set; }
        public decimal ClearedTrust { get; set; }
        public decimal DebtorBalance { get; set; }
        public decimal EstimatedDisbursements { get; set; }

        /// <summary>
        /// Set by the caller when the matter is within its estimated fees warning limit.
        /// </summary>
        public bool IsApproachingCompletion { get; set; }

        public List<RecentActivity> RecentActivities { get; set; } = new List<RecentActivity>();
    }
}
