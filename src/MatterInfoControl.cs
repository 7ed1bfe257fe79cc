/*
 * Shows one matter's details and money figures beside a grid of its recent activity. Populate
 * fills the labels from a ViewMatterInfo, colours the estimated balance red with a tooltip when
 * the matter is approaching completion, and empties the grid. PopulateMostRecentActivities then
 * binds and sorts the activity list, so it must run after Populate or its rows are cleared. Both
 * methods run their work on the UI thread even when called from another thread. The grid's
 * CellFormatting handler shows the activity type as an icon and the start time as relative text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Leap.Timesheet.Common;
using Leap.Timesheet.ObjectModel;

namespace Leap.Timesheet.MatterInfo
{
	public class MatterInfoControl : System.Windows.Forms.UserControl
	{
		protected System.Windows.Forms.Label lblFileNumber;
		protected Leap.Timesheet.Common.Controls.LabelGradient lblMatterName;
		protected System.Windows.Forms.Label lblClientNameValue;
		protected System.Windows.Forms.Label lblFileNumberValue;
		protected System.Windows.Forms.Label lblResponsibleValue;
		protected System.Windows.Forms.Label lblStaffResponsible;
		protected System.Windows.Forms.Label lblClient;
		protected Timesheet.Common.Controls.LabelGradient labelGradient1;
		protected System.Windows.Forms.Label lblUnbilledFees;
		protected System.Windows.Forms.Label lblBilledFees;
		protected System.Windows.Forms.Label lblUnbilledFeesValue;
		protected System.Windows.Forms.Label lblEstimatedFeesValue;
		protected System.Windows.Forms.Label lblUnbilledDisbValue;
		protected System.Windows.Forms.Label lblDisbursements;
		protected System.Windows.Forms.Label lblEstBalanceValue;
		protected System.Windows.Forms.Label lblClearedTrustValue;
		protected System.Windows.Forms.Label lblDebitBalance;
		protected System.Windows.Forms.Label lblDebtorBalanceValue;
		protected System.Windows.Forms.Label lblClearedTrust;
		protected System.Windows.Forms.Label lblEstFees;
		protected System.Windows.Forms.Label label3;
		protected System.Windows.Forms.Label lblEstBalance;
		protected System.Windows.Forms.Label lblEstDisbValue;
		protected System.Windows.Forms.Label lblPhone;
		protected System.Windows.Forms.Label lblBilledFeesValue;
		protected System.Windows.Forms.Label lblPhone1Value;
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		protected System.Windows.Forms.Label lblWIP;
		/// <summary>
		/// One tooltip shared by every Populate call. It is made with new rather than through
		/// components, so Dispose releases it separately.
		/// </summary>
		private ToolTip tip = new ToolTip();
		private string warningText = "This matter is within estimated fees warning limit";
        protected DataGridView dataGridView1;
        protected DataGridViewImageColumn Icon;
        protected DataGridViewTextBoxColumn Description;
        protected DataGridViewTextBoxColumn Time;
        protected DataGridViewTextBoxColumn Staff;
        protected TableLayoutPanel tableLayoutPanel4;
        protected ImageList imageList1;

	    public MatterInfoControl()
	    {
	        InitializeComponent();

            // Only the four designer columns appear, bound by DataPropertyName to Type,
            // Description, DateTimeStart and StaffInitials. Otherwise the grid would add a column
            // for every public property of RecentActivity.
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.CellFormatting += this.dataGridView1_CellFormatting;
	    }

	    protected virtual void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
	    {
	        // Indexes follow the designer column order Icon, Description, Time, Staff, so
	        // reordering columns breaks this handler.
	        if (e.ColumnIndex == 0)
	        {
                // Unboxing needs e.Value to hold a RecentActivityType, and a null value throws
                // here.
                RecentActivityType type = (RecentActivityType)e.Value;
                
                // Attendance gets image 1, keyed "file.ico". Every other type gets image 0, keyed
                // "timeslip.gif".
                if (type == RecentActivityType.Attendance)
	            {
                    e.Value = this.imageList1.Images[1];
	            }
                else
                {
                    e.Value = this.imageList1.Images[0];
                }
	        }

            // Convert Date to Time.
	        if (e.ColumnIndex == 2)
	        {
                // The bound value stays a DateTime. The Time sort in PopulateMostRecentActivities
                // therefore orders by the date, not by this relative text.
                DateTime dte = (DateTime)e.Value;
                e.Value = DateUtilities.GetRelativeTimeDescription(dte);
	            // Marks the text as final, so the grid skips its own conversion of the DateTime.
	            e.FormattingApplied = true;
	        }
	    }

		public void Populate(ViewMatterInfo view)
		{
		    // The work is wrapped in a delegate so the same code can run directly or through
		    // Invoke.
		    Action action = () =>
		    {
		        this.lblMatterName.Text = view.Title;
		        this.lblFileNumberValue.Text = view.FileNumber;
		        this.lblPhone1Value.Text = view.Phone;
		        this.lblResponsibleValue.Text = view.Responsible;
		        this.lblClientNameValue.Text = view.Client;

		        // The "c" format uses the current culture's currency symbol and decimals.
		        this.lblUnbilledFeesValue.Text = string.Format("{0:c}", view.UnbilledFees);
		        this.lblBilledFeesValue.Text = string.Format("{0:c}", view.BilledFees);
		        this.lblEstimatedFeesValue.Text = string.Format("{0:c}", view.EstimatedFees);
		        this.lblEstBalanceValue.Text = string.Format("{0:c}", view.EstimatedBalance);

		        this.lblUnbilledDisbValue.Text = string.Format("{0:c}", view.UnbilledDisbursements);
		        this.lblClearedTrustValue.Text = string.Format("{0:c}", view.ClearedTrust);
		        this.lblDebtorBalanceValue.Text = string.Format("{0:c}", view.DebtorBalance);
		        this.lblEstDisbValue.Text = string.Format("{0:c}", view.EstimatedDisbursements);
                                
                // Clears tooltips left by a previously shown matter before deciding whether this
                // one needs them.
                this.tip.RemoveAll();

		        if (view.IsApproachingCompletion)
		        {
		            this.lblEstBalance.ForeColor = Color.Red;
		            this.lblEstBalanceValue.ForeColor = Color.Red;

                    tip.SetToolTip(this.lblEstBalance, warningText);
                    tip.SetToolTip(this.lblEstBalanceValue, warningText);
                    tip.Active = true;
                }
		        else
		        {
		            // Colours persist between calls, so they are reset explicitly when a matter
		            // drops out of the warning state.
		            this.lblEstBalance.ForeColor = Color.Black;
		            this.lblEstBalanceValue.ForeColor = Color.Black;
		            tip.Active = false;
		        }

				/* Finally, empty the list */
				this.dataGridView1.DataSource = new BindingListCollection<RecentActivity>();
		    };

            // Invoke is synchronous: a background caller blocks until the labels are updated.
            if (this.InvokeRequired)
            {
                this.Invoke(action);
            }
            else
            {
                action();
            }
		}

		public virtual void PopulateMostRecentActivities(ViewMatterInfo view)
		{
		    Action action = () =>
		    {
		        // Wraps the view's activities in a new bindable collection each call, replacing
		        // whatever Populate bound.
		        BindingListCollection<RecentActivity> activities =
		            new BindingListCollection<RecentActivity>(view.RecentActivities);
		        this.dataGridView1.DataSource = activities;

		        // Looks the column up by its Name "Time", so newest activity comes first.
		        this.dataGridView1.Sort(this.dataGridView1.Columns["Time"], ListSortDirection.Descending);
		    };

            if (this.InvokeRequired)
            {
                this.Invoke(action);
            }
            else
            {
                action();
            }
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// The tooltip is disposed only on an explicit Dispose, not during finalization.
				this.tip.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatterInfoControl));
            this.lblMatterName = new Leap.Timesheet.Common.Controls.LabelGradient();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblWIP = new System.Windows.Forms.Label();
            this.lblPhone1Value = new System.Windows.Forms.Label();
            this.lblFileNumber = new System.Windows.Forms.Label();
            this.lblClientNameValue = new System.Windows.Forms.Label();
            this.lblFileNumberValue = new System.Windows.Forms.Label();
            this.lblStaffResponsible = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblClient = new System.Windows.Forms.Label();
            this.lblResponsibleValue = new System.Windows.Forms.Label();
            this.labelGradient1 = new Leap.Timesheet.Common.Controls.LabelGradient();
            this.lblUnbilledFees = new System.Windows.Forms.Label();
            this.lblUnbilledFeesValue = new System.Windows.Forms.Label();
            this.lblClearedTrustValue = new System.Windows.Forms.Label();
            this.lblUnbilledDisbValue = new System.Windows.Forms.Label();
            this.lblClearedTrust = new System.Windows.Forms.Label();
            this.lblEstFees = new System.Windows.Forms.Label();
            this.lblEstimatedFeesValue = new System.Windows.Forms.Label();
            this.lblDisbursements = new System.Windows.Forms.Label();
            this.lblEstBalanceValue = new System.Windows.Forms.Label();
            this.lblDebitBalance = new System.Windows.Forms.Label();
            this.lblDebtorBalanceValue = new System.Windows.Forms.Label();
            this.lblBilledFees = new System.Windows.Forms.Label();
            this.lblBilledFeesValue = new System.Windows.Forms.Label();
            this.lblEstDisbValue = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblEstBalance = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Icon = new System.Windows.Forms.DataGridViewImageColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Staff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMatterName
            // 
            this.lblMatterName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMatterName.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.lblMatterName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMatterName.GradientColorOne = System.Drawing.Color.LightSteelBlue;
            this.lblMatterName.GradientColorTwo = System.Drawing.SystemColors.ControlLightLight;
            this.lblMatterName.Location = new System.Drawing.Point(-1, -1);
            this.lblMatterName.Margin = new System.Windows.Forms.Padding(0);
            this.lblMatterName.Name = "lblMatterName";
            this.lblMatterName.Size = new System.Drawing.Size(1135, 27);
            this.lblMatterName.TabIndex = 7;
            this.lblMatterName.Text = "<Matter Name>";
            this.lblMatterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lblWIP, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblWIP
            // 
            this.lblWIP.AutoSize = true;
            this.lblWIP.Location = new System.Drawing.Point(0, 0);
            this.lblWIP.Margin = new System.Windows.Forms.Padding(0);
            this.lblWIP.Name = "lblWIP";
            this.lblWIP.Size = new System.Drawing.Size(102, 17);
            this.lblWIP.TabIndex = 24;
            this.lblWIP.Text = "WIP (Unbilled):";
            // 
            // lblPhone1Value
            // 
            this.lblPhone1Value.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblPhone1Value, 3);
            this.lblPhone1Value.Location = new System.Drawing.Point(105, 33);
            this.lblPhone1Value.Margin = new System.Windows.Forms.Padding(0);
            this.lblPhone1Value.Name = "lblPhone1Value";
            this.lblPhone1Value.Size = new System.Drawing.Size(73, 16);
            this.lblPhone1Value.TabIndex = 27;
            this.lblPhone1Value.Text = "<Phone1>";
            // 
            // lblFileNumber
            // 
            this.lblFileNumber.AutoSize = true;
            this.lblFileNumber.Location = new System.Drawing.Point(0, 0);
            this.lblFileNumber.Margin = new System.Windows.Forms.Padding(0);
            this.lblFileNumber.Name = "lblFileNumber";
            this.lblFileNumber.Size = new System.Drawing.Size(105, 16);
            this.lblFileNumber.TabIndex = 18;
            this.lblFileNumber.Text = "Matter Number:";
            // 
            // lblClientNameValue
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.lblClientNameValue, 3);
            this.lblClientNameValue.Location = new System.Drawing.Point(105, 16);
            this.lblClientNameValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblClientNameValue.Name = "lblClientNameValue";
            this.lblClientNameValue.Size = new System.Drawing.Size(250, 17);
            this.lblClientNameValue.TabIndex = 23;
            this.lblClientNameValue.Text = "<Client Name>";
            // 
            // lblFileNumberValue
            // 
            this.lblFileNumberValue.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblFileNumberValue, 3);
            this.lblFileNumberValue.Location = new System.Drawing.Point(105, 0);
            this.lblFileNumberValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblFileNumberValue.Name = "lblFileNumberValue";
            this.lblFileNumberValue.Size = new System.Drawing.Size(100, 16);
            this.lblFileNumberValue.TabIndex = 22;
            this.lblFileNumberValue.Text = "<File Number>";
            // 
            // lblStaffResponsible
            // 
            this.lblStaffResponsible.AutoSize = true;
            this.lblStaffResponsible.Location = new System.Drawing.Point(0, 49);
            this.lblStaffResponsible.Margin = new System.Windows.Forms.Padding(0);
            this.lblStaffResponsible.Name = "lblStaffResponsible";
            this.lblStaffResponsible.Size = new System.Drawing.Size(90, 16);
            this.lblStaffResponsible.TabIndex = 21;
            this.lblStaffResponsible.Text = "Responsible:";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(0, 33);
            this.lblPhone.Margin = new System.Windows.Forms.Padding(0);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(53, 16);
            this.lblPhone.TabIndex = 26;
            this.lblPhone.Text = "Phone:";
            // 
            // lblClient
            // 
            this.lblClient.AutoSize = true;
            this.lblClient.Location = new System.Drawing.Point(0, 16);
            this.lblClient.Margin = new System.Windows.Forms.Padding(0);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(48, 16);
            this.lblClient.TabIndex = 19;
            this.lblClient.Text = "Client:";
            // 
            // lblResponsibleValue
            // 
            this.lblResponsibleValue.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblResponsibleValue, 3);
            this.lblResponsibleValue.Location = new System.Drawing.Point(105, 49);
            this.lblResponsibleValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblResponsibleValue.Name = "lblResponsibleValue";
            this.lblResponsibleValue.Size = new System.Drawing.Size(102, 16);
            this.lblResponsibleValue.TabIndex = 24;
            this.lblResponsibleValue.Text = "<Responsible>";
            // 
            // labelGradient1
            // 
            this.labelGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGradient1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.tableLayoutPanel4.SetColumnSpan(this.labelGradient1, 4);
            this.labelGradient1.GradientColorOne = System.Drawing.Color.LightSteelBlue;
            this.labelGradient1.GradientColorTwo = System.Drawing.Color.White;
            this.labelGradient1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.labelGradient1.Location = new System.Drawing.Point(0, 70);
            this.labelGradient1.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.labelGradient1.Name = "labelGradient1";
            this.labelGradient1.Size = new System.Drawing.Size(391, 3);
            this.labelGradient1.TabIndex = 42;
            // 
            // lblUnbilledFees
            // 
            this.lblUnbilledFees.AutoSize = true;
            this.lblUnbilledFees.Location = new System.Drawing.Point(0, 78);
            this.lblUnbilledFees.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnbilledFees.Name = "lblUnbilledFees";
            this.lblUnbilledFees.Size = new System.Drawing.Size(101, 16);
            this.lblUnbilledFees.TabIndex = 24;
            this.lblUnbilledFees.Text = "WIP (Unbilled):";
            // 
            // lblUnbilledFeesValue
            // 
            this.lblUnbilledFeesValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnbilledFeesValue.AutoSize = true;
            this.lblUnbilledFeesValue.Location = new System.Drawing.Point(105, 78);
            this.lblUnbilledFeesValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnbilledFeesValue.Name = "lblUnbilledFeesValue";
            this.lblUnbilledFeesValue.Size = new System.Drawing.Size(88, 16);
            this.lblUnbilledFeesValue.TabIndex = 30;
            this.lblUnbilledFeesValue.Text = "$100,000.00";
            // 
            // lblClearedTrustValue
            // 
            this.lblClearedTrustValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClearedTrustValue.AutoSize = true;
            this.lblClearedTrustValue.Location = new System.Drawing.Point(303, 96);
            this.lblClearedTrustValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblClearedTrustValue.Name = "lblClearedTrustValue";
            this.lblClearedTrustValue.Size = new System.Drawing.Size(88, 16);
            this.lblClearedTrustValue.TabIndex = 34;
            this.lblClearedTrustValue.Text = "$100,000.00";
            // 
            // lblUnbilledDisbValue
            // 
            this.lblUnbilledDisbValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnbilledDisbValue.AutoSize = true;
            this.lblUnbilledDisbValue.Location = new System.Drawing.Point(303, 78);
            this.lblUnbilledDisbValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnbilledDisbValue.Name = "lblUnbilledDisbValue";
            this.lblUnbilledDisbValue.Size = new System.Drawing.Size(88, 16);
            this.lblUnbilledDisbValue.TabIndex = 33;
            this.lblUnbilledDisbValue.Text = "$100,000.00";
            // 
            // lblClearedTrust
            // 
            this.lblClearedTrust.AutoSize = true;
            this.lblClearedTrust.Location = new System.Drawing.Point(193, 96);
            this.lblClearedTrust.Margin = new System.Windows.Forms.Padding(0);
            this.lblClearedTrust.Name = "lblClearedTrust";
            this.lblClearedTrust.Size = new System.Drawing.Size(98, 16);
            this.lblClearedTrust.TabIndex = 27;
            this.lblClearedTrust.Text = "Cleared Trust:";
            // 
            // lblEstFees
            // 
            this.lblEstFees.AutoSize = true;
            this.lblEstFees.Location = new System.Drawing.Point(0, 112);
            this.lblEstFees.Margin = new System.Windows.Forms.Padding(0);
            this.lblEstFees.Name = "lblEstFees";
            this.lblEstFees.Size = new System.Drawing.Size(68, 16);
            this.lblEstFees.TabIndex = 29;
            this.lblEstFees.Text = "Est Fees:";
            // 
            // lblEstimatedFeesValue
            // 
            this.lblEstimatedFeesValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEstimatedFeesValue.AutoSize = true;
            this.lblEstimatedFeesValue.Location = new System.Drawing.Point(105, 112);
            this.lblEstimatedFeesValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblEstimatedFeesValue.Name = "lblEstimatedFeesValue";
            this.lblEstimatedFeesValue.Size = new System.Drawing.Size(88, 16);
            this.lblEstimatedFeesValue.TabIndex = 32;
            this.lblEstimatedFeesValue.Text = "$100,000.00";
            // 
            // lblDisbursements
            // 
            this.lblDisbursements.AutoSize = true;
            this.lblDisbursements.Location = new System.Drawing.Point(194, 79);
            this.lblDisbursements.Margin = new System.Windows.Forms.Padding(1);
            this.lblDisbursements.Name = "lblDisbursements";
            this.lblDisbursements.Size = new System.Drawing.Size(94, 16);
            this.lblDisbursements.TabIndex = 26;
            this.lblDisbursements.Text = "Unbilled Disb:";
            // 
            // lblEstBalanceValue
            // 
            this.lblEstBalanceValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEstBalanceValue.AutoSize = true;
            this.lblEstBalanceValue.Location = new System.Drawing.Point(105, 128);
            this.lblEstBalanceValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblEstBalanceValue.Name = "lblEstBalanceValue";
            this.lblEstBalanceValue.Size = new System.Drawing.Size(88, 16);
            this.lblEstBalanceValue.TabIndex = 35;
            this.lblEstBalanceValue.Text = "$100,000.00";
            // 
            // lblDebitBalance
            // 
            this.lblDebitBalance.AutoSize = true;
            this.lblDebitBalance.Location = new System.Drawing.Point(193, 112);
            this.lblDebitBalance.Margin = new System.Windows.Forms.Padding(0);
            this.lblDebitBalance.Name = "lblDebitBalance";
            this.lblDebitBalance.Size = new System.Drawing.Size(110, 16);
            this.lblDebitBalance.TabIndex = 25;
            this.lblDebitBalance.Text = "Debtor Balance:";
            // 
            // lblDebtorBalanceValue
            // 
            this.lblDebtorBalanceValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDebtorBalanceValue.AutoSize = true;
            this.lblDebtorBalanceValue.Location = new System.Drawing.Point(303, 112);
            this.lblDebtorBalanceValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblDebtorBalanceValue.Name = "lblDebtorBalanceValue";
            this.lblDebtorBalanceValue.Size = new System.Drawing.Size(88, 16);
            this.lblDebtorBalanceValue.TabIndex = 31;
            this.lblDebtorBalanceValue.Text = "$100,000.00";
            // 
            // lblBilledFees
            // 
            this.lblBilledFees.AutoSize = true;
            this.lblBilledFees.Location = new System.Drawing.Point(0, 96);
            this.lblBilledFees.Margin = new System.Windows.Forms.Padding(0);
            this.lblBilledFees.Name = "lblBilledFees";
            this.lblBilledFees.Size = new System.Drawing.Size(82, 16);
            this.lblBilledFees.TabIndex = 36;
            this.lblBilledFees.Text = "Billed Fees:";
            // 
            // lblBilledFeesValue
            // 
            this.lblBilledFeesValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBilledFeesValue.AutoSize = true;
            this.lblBilledFeesValue.Location = new System.Drawing.Point(105, 96);
            this.lblBilledFeesValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblBilledFeesValue.Name = "lblBilledFeesValue";
            this.lblBilledFeesValue.Size = new System.Drawing.Size(88, 16);
            this.lblBilledFeesValue.TabIndex = 37;
            this.lblBilledFeesValue.Text = "$100,000.00";
            // 
            // lblEstDisbValue
            // 
            this.lblEstDisbValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEstDisbValue.AutoSize = true;
            this.lblEstDisbValue.Location = new System.Drawing.Point(303, 128);
            this.lblEstDisbValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblEstDisbValue.Name = "lblEstDisbValue";
            this.lblEstDisbValue.Size = new System.Drawing.Size(88, 16);
            this.lblEstDisbValue.TabIndex = 38;
            this.lblEstDisbValue.Text = "$100,000.00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(193, 128);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 39;
            this.label3.Text = "Est Disb:";
            // 
            // lblEstBalance
            // 
            this.lblEstBalance.AutoSize = true;
            this.lblEstBalance.Location = new System.Drawing.Point(0, 128);
            this.lblEstBalance.Margin = new System.Windows.Forms.Padding(0);
            this.lblEstBalance.Name = "lblEstBalance";
            this.lblEstBalance.Size = new System.Drawing.Size(87, 16);
            this.lblEstBalance.TabIndex = 28;
            this.lblEstBalance.Text = "Est Balance:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Icon,
            this.Description,
            this.Time,
            this.Staff});
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(401, 31);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 11);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(727, 173);
            this.dataGridView1.TabIndex = 43;
            // 
            // Icon
            // 
            this.Icon.DataPropertyName = "Type";
            this.Icon.HeaderText = "";
            this.Icon.Name = "Icon";
            this.Icon.ReadOnly = true;
            this.Icon.Width = 30;
            // 
            // Description
            // 
            this.Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Description.DataPropertyName = "Description";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Description.DefaultCellStyle = dataGridViewCellStyle1;
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // Time
            // 
            this.Time.DataPropertyName = "DateTimeStart";
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            // 
            // Staff
            // 
            this.Staff.DataPropertyName = "StaffInitials";
            this.Staff.HeaderText = "Staff";
            this.Staff.Name = "Staff";
            this.Staff.ReadOnly = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.lblEstDisbValue, 3, 8);
            this.tableLayoutPanel4.Controls.Add(this.lblEstBalanceValue, 1, 8);
            this.tableLayoutPanel4.Controls.Add(this.label3, 2, 8);
            this.tableLayoutPanel4.Controls.Add(this.lblEstimatedFeesValue, 1, 7);
            this.tableLayoutPanel4.Controls.Add(this.lblDebtorBalanceValue, 3, 7);
            this.tableLayoutPanel4.Controls.Add(this.lblDebitBalance, 2, 7);
            this.tableLayoutPanel4.Controls.Add(this.lblEstBalance, 0, 8);
            this.tableLayoutPanel4.Controls.Add(this.lblEstFees, 0, 7);
            this.tableLayoutPanel4.Controls.Add(this.lblClearedTrustValue, 3, 6);
            this.tableLayoutPanel4.Controls.Add(this.lblUnbilledFeesValue, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblClearedTrust, 2, 6);
            this.tableLayoutPanel4.Controls.Add(this.lblUnbilledDisbValue, 3, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblUnbilledFees, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblResponsibleValue, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.labelGradient1, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.lblStaffResponsible, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblDisbursements, 2, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblBilledFeesValue, 1, 6);
            this.tableLayoutPanel4.Controls.Add(this.lblBilledFees, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.lblPhone1Value, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblFileNumber, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblClientNameValue, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblPhone, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblFileNumberValue, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblClient, 0, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(5, 31);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(5, 5, 5, 11);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 9;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(391, 173);
            this.tableLayoutPanel4.TabIndex = 44;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "timeslip.gif");
            this.imageList1.Images.SetKeyName(1, "file.ico");
            // 
            // MatterInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblMatterName);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(10, 11, 10, 11);
            this.Name = "MatterInfoControl";
            this.Size = new System.Drawing.Size(1133, 215);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
