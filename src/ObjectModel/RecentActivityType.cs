namespace Leap.Timesheet.ObjectModel
{
    /// <summary>
    /// The kind of a recent activity, which picks its icon in the activity grids.
    /// </summary>
    public enum RecentActivityType
    {
        Timesheet,
        Attendance
    }
}
