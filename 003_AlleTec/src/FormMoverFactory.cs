using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AlleTec
{
    public class FormMoverFactory
    {
        private static Dictionary<string, FormMover> form_mover_dict;

        /// <summary>
        /// Dragging with the left button in the top title_bar_height pixels of the form moves it;
        /// 0 lets the whole form be dragged.
        /// </summary>
        public static void register_mover(Form form, int title_bar_height)
        {
            if (form_mover_dict == null)
            {
                form_mover_dict = new Dictionary<string, FormMover>();
            }
            // Keyed by form.Name like TitleBarFactory; a later registration replaces the entry
            // while the earlier mover's handlers stay attached.
            form_mover_dict[form.Name] = new FormMover(form, title_bar_height);
            form.Disposed += (sender, e) => form_mover_dict.Remove(form.Name);
        }
    }

    public class FormMover
    {
        private Form _form;
        private int _bar_height;
        private bool _is_dragging = false;
        private Point _drag_start_cursor;
        private Point _drag_start_location;

        /// <summary>
        /// The form's controls cover most of it, so the handlers go on the form and on every
        /// control it holds at this time.
        /// </summary>
        public FormMover(Form form, int title_bar_height)
        {
            _form = form;
            _bar_height = title_bar_height;
            _attach(form);
        }

        private void _attach(Control ctrl)
        {
            ctrl.MouseDown += _handle_mouse_down;
            ctrl.MouseMove += _handle_mouse_move;
            ctrl.MouseUp += _handle_mouse_up;
            foreach (Control child in ctrl.Controls)
            {
                _attach(child);
            }
        }

        private void _handle_mouse_down(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Point form_pt = _form.PointToClient((sender as Control).PointToScreen(e.Location));
            if (_bar_height == 0 || form_pt.Y < _bar_height)
            {
                _is_dragging = true;
                _drag_start_cursor = Cursor.Position;
                _drag_start_location = _form.Location;
            }
        }

        private void _handle_mouse_move(object sender, MouseEventArgs e)
        {
            if (_is_dragging)
            {
                // Screen positions, which stay valid while the form moves under the pointer.
                Point cursor = Cursor.Position;
                _form.Location = new Point(
                    _drag_start_location.X + cursor.X - _drag_start_cursor.X,
                    _drag_start_location.Y + cursor.Y - _drag_start_cursor.Y);
            }
        }

        private void _handle_mouse_up(object sender, MouseEventArgs e)
        {
            _is_dragging = false;
        }
    }
}
