using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AlleTec
{
    /// <summary>
    /// Drives the hover state of shape buttons: the shapes raise no move events, so the pointer
    /// position is taken from the form and the controls over it and tested against each button's
    /// area.
    /// </summary>
    public class RectBtnMouseHelper
    {
        private Form _form;
        private List<RectShapeBtnWrapper3> _btn_list;

        public RectBtnMouseHelper(Form form, List<RectShapeBtnWrapper3> btn_list)
        {
            _form = form;
            _btn_list = btn_list;
            _attach(form);
        }

        private void _attach(Control ctrl)
        {
            ctrl.MouseMove += _handle_mouse_move;
            ctrl.MouseLeave += _handle_mouse_leave;
            foreach (Control child in ctrl.Controls)
            {
                _attach(child);
            }
        }

        private void _update_buttons(Point form_pt)
        {
            foreach (var btn in _btn_list)
            {
                btn.handle_mouse_pos(form_pt);
            }
        }

        private void _handle_mouse_move(object sender, MouseEventArgs e)
        {
            _update_buttons(_form.PointToClient((sender as Control).PointToScreen(e.Location)));
        }

        /// <summary>
        /// Leaving one control for another on the form is followed by a move; leaving the form
        /// resets every button.
        /// </summary>
        private void _handle_mouse_leave(object sender, System.EventArgs e)
        {
            Point form_pt = _form.PointToClient(Cursor.Position);
            if (!_form.ClientRectangle.Contains(form_pt))
            {
                _update_buttons(form_pt);
            }
        }
    }
}
