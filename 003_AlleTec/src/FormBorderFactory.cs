using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AlleTec
{
    public class FormBorderFactory
    {
        private static Dictionary<string, FormBorderHelper> form_border_helper_dict;

        public static void register_round_border_helper(Form form, Color border_color)
        {
            if (form_border_helper_dict == null)
            {
                form_border_helper_dict = new Dictionary<string, FormBorderHelper>();
            }
            // Keyed by form.Name like TitleBarFactory; a later registration replaces the entry
            // while the earlier helper's Paint handler stays attached.
            form_border_helper_dict[form.Name] = new FormBorderHelper(form, border_color);
            form.Disposed += (sender, e) => form_border_helper_dict.Remove(form.Name);
        }
    }

    public class FormBorderHelper
    {
        /// <summary>
        /// The corner radius the bordered forms give round_control_corner.
        /// </summary>
        private const int BORDER_RADIUS = 20;
        private Color _border_color;
        private Form _form;

        public FormBorderHelper(Form form, Color border_color)
        {
            _border_color = border_color;
            _form = form;
            form.Paint += new PaintEventHandler(paint_helper);
        }

        /// <summary>
        /// Draws a 1-pixel rounded outline just inside the form's client area.
        /// </summary>
        private void paint_helper(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, _form.ClientSize.Width - 1, _form.ClientSize.Height - 1);
            SmoothingMode old_mode = e.Graphics.SmoothingMode;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = GUICommonUtility.get_round_rect_path(rect, BORDER_RADIUS))
            using (Pen pen = new Pen(_border_color, 1))
            {
                e.Graphics.DrawPath(pen, path);
            }
            e.Graphics.SmoothingMode = old_mode;
        }
    }
}
