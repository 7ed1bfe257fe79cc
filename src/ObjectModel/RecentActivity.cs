using System;

namespace Leap.Timesheet.ObjectModel
{
    /// <summary>
    /// One row of a matter's recent activity grid.
    /// </summary>
    public class RecentActivity
    {
        public RecentActivityType Type { get; set; }
        public string Description { get; set; }
        public DateTime DateTimeStart { get; set; }
        public string StaffInitials { get; set; }
        public string AmountWithPrefix { get; set; }
        public bool Billed { get; set; }
    }
}
