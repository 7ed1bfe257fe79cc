/*
 * Tests the matter information controls as a caller drives them, through Populate and
 * PopulateMostRecentActivities. Reflection reaches private fields to swap the grid's icons for
 * solid colours and to read the tooltip. Other tests cover the relative time text, marshalling to
 * the UI thread and the gradient label's painting. Each test builds its controls from one fixed
 * sample matter, so expected texts and row orders can be traced by hand.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Leap.Timesheet.Common;
using Leap.Timesheet.Common.Controls;
using Leap.Timesheet.MatterInfo;
using Leap.Timesheet.ObjectModel;
using Xunit;

namespace MatterInfo.Tests
{
    /// <summary>
    /// The controls as a caller uses them, and the rules they rest on.
    /// </summary>
    public class MatterInfoControlTests
    {
        /// <summary>
        /// Activities are 2 hours, 3 days and 5 minutes old and out of time order, so a sort has
        /// work to do. Only Letter is billed. The figures mix cents and thousands to exercise
        /// currency formatting.
        /// </summary>
        private static ViewMatterInfo Matter(bool approachingCompletion)
        {
            ViewMatterInfo view = new ViewMatterInfo
            {
                Title = "Smith v Jones", FileNumber = "M-1001", Phone = "555 0100", Responsible = "Ann Lee", Client = "Smith Pty Ltd",
                UnbilledFees = 1234.5m, BilledFees = 2000m, EstimatedFees = 5000m, EstimatedBalance = 1765.5m,
                UnbilledDisbursements = 50m, ClearedTrust = 300m, DebtorBalance = 75.25m, EstimatedDisbursements = 400m,
                IsApproachingCompletion = approachingCompletion
            };
            view.RecentActivities.Add(new RecentActivity { Type = RecentActivityType.Timesheet, Description = "Letter", DateTimeStart = DateTime.Now.AddHours(-2), StaffInitials = "AL", AmountWithPrefix = "$200.00", Billed = true });
            view.RecentActivities.Add(new RecentActivity { Type = RecentActivityType.Timesheet, Description = "Call", DateTimeStart = DateTime.Now.AddDays(-3), StaffInitials = "BK", AmountWithPrefix = "$50.00" });
            view.RecentActivities.Add(new RecentActivity { Type = RecentActivityType.Attendance, Description = "Court", DateTimeStart = DateTime.Now.AddMinutes(-5), StaffInitials = "AL", AmountWithPrefix = "$900.00" });
            return view;
        }

        private static Control Find(Control control, string name)
        {
            // Searches every descendant, not just direct children, and takes the first match; a
            // missing name throws rather than returning null.
            return control.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Gives the control's image list a red first image and a blue second one, shows the sample
        /// matter's activities as a caller does, and returns the grid.
        /// </summary>
        private static DataGridView ShowActivities(MatterInfoControl control)
        {
            // Replacing the private image list with a red image at index 0 and a blue one at index
            // 1 lets IconColour tell, by pixel, which index a row's icon came from.
            ImageList list = (ImageList)typeof(MatterInfoControl).GetField("imageList1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            list.Images.Clear();
            foreach (Color colour in new[] { Color.Red, Color.Blue })
            {
                Bitmap image = new Bitmap(16, 16);
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(colour);
                }
                list.Images.Add(image);
            }

            ViewMatterInfo view = Matter(false);
            control.Populate(view);
            control.PopulateMostRecentActivities(view);
            return (DataGridView)Find(control, "dataGridView1");
        }

        private static Color IconColour(DataGridViewRow row)
        {
            // Samples the centre of the 16 by 16 image in the first cell, which the tests treat as
            // the icon column.
            return ((Bitmap)row.Cells[0].FormattedValue).GetPixel(8, 8);
        }

        private static string[] Descriptions(DataGridView grid)
        {
            // DataBoundItem gives each row's RecentActivity, so the result follows the grid's
            // display order.
            return grid.Rows.Cast<DataGridViewRow>().Select(row => ((RecentActivity)row.DataBoundItem).Description).ToArray();
        }

        [Fact]
        public void PopulateShowsTheMatterAndEmptiesTheGrid()
        {
            // en-US makes currency text use a dollar sign and comma grouping, e.g. 1234.5 gives
            // "$1,234.50".
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            MatterInfoControl control = new MatterInfoControl();
            // Filling the grid first lets the final assertion show that Populate clears it.
            control.PopulateMostRecentActivities(Matter(false));

            control.Populate(Matter(false));

            Assert.Equal("Smith v Jones", Find(control, "lblMatterName").Text);
            Assert.Equal("M-1001", Find(control, "lblFileNumberValue").Text);
            Assert.Equal("Smith Pty Ltd", Find(control, "lblClientNameValue").Text);
            Assert.Equal("555 0100", Find(control, "lblPhone1Value").Text);
            Assert.Equal("Ann Lee", Find(control, "lblResponsibleValue").Text);
            Assert.Equal("$1,234.50", Find(control, "lblUnbilledFeesValue").Text);
            Assert.Equal("$2,000.00", Find(control, "lblBilledFeesValue").Text);
            Assert.Equal("$5,000.00", Find(control, "lblEstimatedFeesValue").Text);
            Assert.Equal("$1,765.50", Find(control, "lblEstBalanceValue").Text);
            Assert.Equal("$50.00", Find(control, "lblUnbilledDisbValue").Text);
            Assert.Equal("$300.00", Find(control, "lblClearedTrustValue").Text);
            Assert.Equal("$75.25", Find(control, "lblDebtorBalanceValue").Text);
            Assert.Equal("$400.00", Find(control, "lblEstDisbValue").Text);
            Assert.Empty(((DataGridView)Find(control, "dataGridView1")).Rows);
        }

        [Fact]
        public void EstBalanceIsRedWithATooltipOnlyForAWarnedMatter()
        {
            MatterInfoControl control = new MatterInfoControl();
            // Fetches the control's private ToolTip so the test can read what text it holds for
            // each label.
            ToolTip tip = (ToolTip)typeof(MatterInfoControl).GetField("tip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            string[] names = { "lblEstBalance", "lblEstBalanceValue" };

            control.Populate(Matter(true));
            foreach (string name in names)
            {
                Assert.Equal(Color.Red, Find(control, name).ForeColor);
                Assert.Equal("This matter is within estimated fees warning limit", tip.GetToolTip(Find(control, name)));
            }

            // Repopulating the same control proves the warning colour and tooltip are reset, not
            // only set.
            control.Populate(Matter(false));
            foreach (string name in names)
            {
                Assert.Equal(Color.Black, Find(control, name).ForeColor);
                // A cleared tooltip may read as null or as empty, so both pass.
                Assert.True(string.IsNullOrEmpty(tip.GetToolTip(Find(control, name))));
            }
        }

        [Fact]
        public void RecentActivitiesAreNewestFirstWithRelativeTimeAndAttendanceIcon()
        {
            DataGridView grid = ShowActivities(new MatterInfoControl());

            // Newest first: Court (5 minutes ago), Letter (2 hours ago), Call (3 days ago).
            Assert.Equal(new[] { "Court", "Letter", "Call" }, Descriptions(grid));
            Assert.Equal(new object[] { "5 minutes ago", "2 hours ago", "3 days ago" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["Time"].FormattedValue));
            Assert.Equal("AL", grid.Rows[0].Cells["Staff"].FormattedValue);
            // Court is an Attendance row and shows the blue image at index 1; Letter is a
            // Timesheet row and shows red, index 0.
            Assert.Equal(Color.Blue.ToArgb(), IconColour(grid.Rows[0]).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), IconColour(grid.Rows[1]).ToArgb());
        }

        [Fact]
        public void CostRecoveryRowsShowDateAmountBilledAndTimesheetIcon()
        {
            DataGridView grid = ShowActivities(new CostRecoveryMatterInfoControl());

            Assert.Equal(new[] { "Court", "Letter", "Call" }, Descriptions(grid));
            DataGridViewRow letter = grid.Rows[1];
            // Cost recovery rows show a day/month/year date in place of relative time; the
            // expected string uses the same invariant pattern.
            Assert.Equal(DateTime.Now.AddHours(-2).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), letter.Cells["Time"].FormattedValue);
            Assert.Equal("$200.00", letter.Cells["Amount"].FormattedValue);
            // The Billed cell is expected to format its bool as the text "True".
            Assert.Equal("True", letter.Cells["Billed"].FormattedValue);
            Assert.Equal(Color.Red.ToArgb(), IconColour(letter).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), IconColour(grid.Rows[0]).ToArgb());
        }

        /// <summary>
        /// Runs a form on its own STA thread and calls Populate from another thread, then records
        /// which thread raised the label's TextChanged. The test expects the UI thread, meaning
        /// Populate hands the work to the control's thread.
        /// </summary>
        [Fact]
        public void PopulateFromAWorkerThreadRunsOnTheUiThread()
        {
            MatterInfoControl control = null;
            Form form = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                form = new Form();
                control = new MatterInfoControl();
                form.Controls.Add(control);
                form.Shown += (sender, e) => shown.Set();
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // The timeout stops the test hanging if the form is never shown.
            Assert.True(shown.WaitOne(TimeSpan.FromSeconds(30)));

            Thread setBy = null;
            Find(control, "lblMatterName").TextChanged += (sender, e) => setBy = Thread.CurrentThread;
            Thread worker = new Thread(() => control.Populate(Matter(false)));
            worker.Start();
            worker.Join();
            // Close must run on the form's own thread, so it is invoked there; ui.Join then waits
            // for Application.Run to return before setBy is checked.
            form.Invoke(new Action(form.Close));
            ui.Join();

            Assert.Same(ui, setBy);
        }

        [Fact]
        public void RelativeTimeNamesTheLargestWholeUnit()
        {
            // Each call reads the clock again, so every case sits well clear of a unit boundary.
            DateTime now = DateTime.Now;
            // Traces: 30 seconds is under a minute; 70 seconds has a Minutes part of 1, so the
            // unit is singular; 59.5 minutes truncates to 59.
            Assert.Equal("Just now", DateUtilities.GetRelativeTimeDescription(now.AddSeconds(-30)));
            Assert.Equal("1 minute ago", DateUtilities.GetRelativeTimeDescription(now.AddSeconds(-70)));
            Assert.Equal("59 minutes ago", DateUtilities.GetRelativeTimeDescription(now.AddMinutes(-59.5)));
            // 61 minutes has an Hours part of 1, and 23.5 hours gives 23. For 25 hours, TotalDays
            // is about 1.04, cast to 1 day; 40.5 days casts to 40.
            Assert.Equal("1 hour ago", DateUtilities.GetRelativeTimeDescription(now.AddMinutes(-61)));
            Assert.Equal("23 hours ago", DateUtilities.GetRelativeTimeDescription(now.AddHours(-23.5)));
            Assert.Equal("1 day ago", DateUtilities.GetRelativeTimeDescription(now.AddHours(-25)));
            Assert.Equal("40 days ago", DateUtilities.GetRelativeTimeDescription(now.AddDays(-40.5)));
        }

        [Fact]
        public void LabelGradientPaintsFromItsFirstColourToItsSecond()
        {
            LabelGradient label = new LabelGradient { Size = new Size(100, 20), GradientColorOne = Color.Red, GradientColorTwo = Color.Blue, GradientMode = LinearGradientMode.Horizontal };
            using (Bitmap bitmap = new Bitmap(100, 20))
            {
                label.DrawToBitmap(bitmap, new Rectangle(0, 0, 100, 20));
                // Both samples sit inside the edges, away from the 3D border. The loose thresholds
                // allow for blending: at x=5 the colour is still about 95 percent red.
                Color left = bitmap.GetPixel(5, 10);
                Color right = bitmap.GetPixel(94, 10);
                Assert.True(left.R > 200 && left.B < 55, "left is " + left);
                Assert.True(right.B > 200 && right.R < 55, "right is " + right);
            }
        }
    }
}
