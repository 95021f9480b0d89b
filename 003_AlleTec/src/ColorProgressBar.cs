/*
 * A ProgressBar that paints itself: it draws the themed track when visual styles are supported,
 * then fills the completed share in ForeColor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlleTec
{
    public class ColorProgressBar : ProgressBar
    {
        /// <summary>
        /// UserPaint makes WinForms route painting to OnPaint.
        /// </summary>
        public ColorProgressBar() : base()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rec = e.ClipRectangle;

            // The filled width is scaled by Value over Maximum. With a width of 200, Value 30 and
            // Maximum 100, it is 60 pixels.
            rec.Width = (int)(rec.Width * ((double)Value / Maximum));
            if (ProgressBarRenderer.IsSupported)
                ProgressBarRenderer.DrawHorizontalBar(e.Graphics, e.ClipRectangle);
            SolidBrush brush = new SolidBrush(this.ForeColor);
            e.Graphics.FillRectangle(brush, 0, 0, rec.Width, rec.Height);
            brush.Dispose();
        }
    }
}
