/*
 * Paints a solid colored band across the top of a Windows Forms form. Registering a form creates a
 * helper that hooks the form's Paint event and fills a band of the given height and color on every
 * repaint.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace AlleTec
{
    public class TitleBarFactory {
        /// <summary>
        /// Created on the first registration and keyed by form.Name, so a second form with the same
        /// name replaces the earlier entry.
        /// </summary>
        private static Dictionary<string, TitleBarHelper> title_bar_helper_dict;

        public static void register_titile_bar_helper(Form form, int height, Color back_color) {
            if (title_bar_helper_dict == null) {
                title_bar_helper_dict = new Dictionary<string, TitleBarHelper>();
            }
            TitleBarHelper titleBarHelper = new TitleBarHelper(form, height, back_color);
            title_bar_helper_dict[form.Name] = titleBarHelper;
            // The entry goes with its form, so a disposed form is not kept alive here.
            form.Disposed += (sender, e) => title_bar_helper_dict.Remove(form.Name);
        }
    }

    public class TitleBarHelper {
        private int _bar_height;
        private Color _bar_color;
        private Form _form;

        public TitleBarHelper(Form form, int height, Color back_color) { 
            _bar_height = height;
            _bar_color = back_color;
            _form = form;
            form.Paint += new PaintEventHandler(paint_helper);
        }

        private void paint_helper(object sender, PaintEventArgs e) { 
            SolidBrush brush = new SolidBrush(_bar_color);
            // Width is read at each paint, so the band follows resizing; a height of 30 fills rows
            // 0 through 29.
            e.Graphics.FillRectangle(brush, new Rectangle(0, 0, _form.Width, _bar_height));
            brush.Dispose();
        }
    }
}
