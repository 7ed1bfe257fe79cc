/*
 * Builds a sample matter with four recent activities and stacks the standard and cost recovery
 * matter information controls on an auto-sizing form. It fills both from that matter and runs the
 * message loop until the form closes. Each control gets Populate before
 * PopulateMostRecentActivities. The tests show that Populate empties the activity grid, so the
 * reverse order would leave the grid blank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Leap.Timesheet.MatterInfo;
using Leap.Timesheet.ObjectModel;

namespace MatterInfoExample
{
    /// <summary>
    /// Shows both matter information controls on one form, filled from a sample matter.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms needs the main thread in a single-threaded apartment for its controls and
        /// message loop.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            ViewMatterInfo view = new ViewMatterInfo
            {
                Title = "Smith v Jones - Contract dispute",
                FileNumber = "2026/0142",
                Phone = "02 9555 0100",
                Responsible = "Ann Lee",
                Client = "Smith Holdings Pty Ltd",
                UnbilledFees = 4250.00m,
                BilledFees = 12800.00m,
                EstimatedFees = 18000.00m,
                EstimatedBalance = 950.00m,
                UnbilledDisbursements = 312.40m,
                ClearedTrust = 5000.00m,
                DebtorBalance = 1460.00m,
                EstimatedDisbursements = 1200.00m,
                IsApproachingCompletion = true
            };
            // Start times are offsets from now, added out of time order (3 hours, 2 days, 20
            // minutes and 9 days ago); the tests expect the controls to list activities newest
            // first.
            view.RecentActivities.Add(new RecentActivity { Type = RecentActivityType.Timesheet, Description = "Drafted letter of demand", DateTimeStart = DateTime.Now.AddHours(-3), StaffInitials = "AL", AmountWithPrefix = "$330.00", Billed = false });
            view.RecentActivities.Add(new RecentActivity { Type = RecentActivityType.Attendance, Description = "Attended directions hearing", DateTimeStart = DateTime.Now.AddDays(-2), StaffInitials = "BK", AmountWithPrefix = "$880.00", Billed = true });
            view.RecentActivities.Add(new RecentActivity { Type = RecentActivityType.Timesheet, Description = "Telephone call with client", DateTimeStart = DateTime.Now.AddMinutes(-20), StaffInitials = "AL", AmountWithPrefix = "$55.00", Billed = false });
            view.RecentActivities.Add(new RecentActivity { Type = RecentActivityType.Attendance, Description = "Conference with counsel", DateTimeStart = DateTime.Now.AddDays(-9), StaffInitials = "CM", AmountWithPrefix = "$1,100.00", Billed = true });

            MatterInfoControl matterInfo = new MatterInfoControl { Location = new Point(10, 10) };
            // Bottom is the first control's top plus its height at construction, so the second
            // control starts 10 pixels below the first.
            CostRecoveryMatterInfoControl costRecovery = new CostRecoveryMatterInfoControl { Location = new Point(10, matterInfo.Bottom + 10) };

            // GrowAndShrink fits the form to its controls, and the right and bottom padding
            // mirrors the 10 pixel left and top offsets.
            Form form = new Form { Text = "Matter information", AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(0, 0, 10, 10) };
            form.Controls.Add(matterInfo);
            form.Controls.Add(costRecovery);

            matterInfo.Populate(view);
            matterInfo.PopulateMostRecentActivities(view);
            costRecovery.Populate(view);
            costRecovery.PopulateMostRecentActivities(view);

            Application.Run(form);
        }
    }
}
