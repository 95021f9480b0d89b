using System.Drawing;
using System.Windows.Forms;

namespace AlleTec
{
    /// <summary>
    /// A dark panel over the whole form that takes its clicks while the form is locked. Hidden
    /// until Show and BringToFront.
    /// </summary>
    public class ExtendedPanel : Panel
    {
        public ExtendedPanel(Form form, string name)
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Name = name;
            Location = new Point(0, 0);
            Size = form.ClientSize;
            BackColor = Color.FromArgb(128, 0, 0, 0);
            Visible = false;
            form.Controls.Add(this);
        }
    }
}
