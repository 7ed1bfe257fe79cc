/*
 * Shows a matter's recent activities in a grid taken from MatterInfoControl, reshaping its
 * columns, formatting cells and binding data. The constructor rebinds the fourth column to
 * AmountWithPrefix and appends a Billed column. PopulateMostRecentActivities binds the view's
 * activities on the UI thread and sorts them by the Time column, descending. The CellFormatting
 * override turns the first column into an icon and the third into a date string.
 */
using System;
using System.Windows.Forms;
using Leap.Timesheet.ObjectModel;

namespace Leap.Timesheet.MatterInfo
{
    public class CostRecoveryMatterInfoControl : MatterInfoControl 
    {
        public CostRecoveryMatterInfoControl()
        {            
            // With auto-generation off, only the configured columns appear, each bound through its
            // DataPropertyName.
            dataGridView1.AutoGenerateColumns = false;

            dataGridView1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView1.Columns[3].Name = "Amount";
            dataGridView1.Columns[3].HeaderText = "Amount";
            dataGridView1.Columns[3].DataPropertyName = "AmountWithPrefix";
            dataGridView1.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            dataGridView1.Columns[4].Name = "Billed";
            dataGridView1.Columns[4].HeaderText = "Billed";
            dataGridView1.Columns[4].DataPropertyName = "Billed";
            dataGridView1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //Change the image depending on what type of activity it is
            if (e.ColumnIndex == 0)
            {
                // The cast expects the first column to hold a RecentActivityType, so any other
                // value type throws InvalidCastException.
                var recentActivityType = (RecentActivityType) e.Value;
                if (recentActivityType == RecentActivityType.Timesheet)
                {
                    // Timesheet rows get the first image, keyed "timeslip.gif", and every other type
                    // the second, keyed "file.ico", so the image list order matters.
                    e.Value = imageList1.Images[0];
                }
                else
                {
                    e.Value = imageList1.Images[1];
                }
            }
            //Display the date without including the time part
            if (e.ColumnIndex == 2)
            {
                var dateTimeStart = (DateTime)e.Value;
                e.Value = dateTimeStart.Date.ToString("dd/MM/yyyy");

                // Setting FormattingApplied stops the grid from reformatting the string that
                // replaced the DateTime.
                e.FormattingApplied = true;
            }
        }

        public override void PopulateMostRecentActivities(ViewMatterInfo view)
        {
            // The steps are wrapped in a delegate so they can run either directly or through
            // Invoke.
            Action action = () =>
            {
                var bindingList = new BindingListCollection<RecentActivity>(view.RecentActivities);                
                dataGridView1.DataSource = bindingList;                
                // Sorting looks up a column named Time, which must exist in the grid.
                dataGridView1.Sort(dataGridView1.Columns["Time"], System.ComponentModel.ListSortDirection.Descending);
            };

            // Controls must be touched on the thread that created them, so calls from other
            // threads go through Invoke, which blocks until binding finishes.
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Loads the image list from resources and names the two images that the CellFormatting
        /// override picks by index.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CostRecoveryMatterInfoControl));
            this.SuspendLayout();
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.Images.SetKeyName(0, "timeslip.gif");
            imageList1.Images.SetKeyName(1, "file.ico");
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoSize = true;
            this.Margin = new Padding(13, 13, 13, 13);
            this.Name = "CostRecoveryMatterInfoControl";
            this.Size = new System.Drawing.Size(1131, 215);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
