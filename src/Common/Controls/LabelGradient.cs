using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Leap.Timesheet.Common.Controls
{
    /// <summary>
    /// A label whose background is a linear gradient between two colours, inside a 3D border.
    /// </summary>
    public class LabelGradient : Label
    {
        public Color GradientColorOne { get; set; }
        public Color GradientColorTwo { get; set; }
        public LinearGradientMode GradientMode { get; set; }

        /// <summary>
        /// The 3D border drawn around the gradient; hides the label's own border style.
        /// </summary>
        public new Border3DStyle BorderStyle { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, this.GradientColorOne, this.GradientColorTwo, this.GradientMode))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            ControlPaint.DrawBorder3D(e.Graphics, this.ClientRectangle, this.BorderStyle);
        }
    }
}
