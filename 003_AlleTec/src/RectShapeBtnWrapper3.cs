/*
 * Makes a rectangle shape and a group of companion controls act as one button whose background,
 * text colour and picture-box images follow a single shared state (Default, Hovered, Clicked,
 * Selected or Disabled). Mouse down, up and click events from the shape and every companion
 * control go to the same handlers, while hover and leave are driven from outside through
 * handle_mouse_move_by_name or handle_mouse_pos. Each state change fetches its colours from
 * GUICommonUtility.get_btn_color by button type and a state-specific key, then repaints the shape
 * and all controls. A Medium button latches into Selected when clicked and then ignores hover,
 * leave, press and release; other types forward non-right clicks to mouse_click_handler unless
 * disabled.
 */
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LogService;
namespace AlleTec
{

    public class RectShapeBtnWrapper3
    {
        private delegate void handler_fp();
        public delegate void notification_fp(object obj);
        public delegate void handler_mouse_event_fp(object sender, MouseEventArgs e);
        /// <summary>
        /// The shape supplies the button's bounds; its Enabled flag is checked on release and is
        /// toggled by disable and enable.
        /// </summary>
        private SimpleShape _btn;
        /// <summary>
        /// Companion controls repainted together with the shape; their names are also used for hit
        /// testing by name.
        /// </summary>
        private List<Control> _ctrl_list;
        /// <summary>
        /// One state shared by every handler; each transition assigns it before repainting, because
        /// picture-box images are looked up by it.
        /// </summary>
        private ControlState _state;
        /// <summary>
        /// Images keyed first by control name and then by state; may be null, in which case picture
        /// boxes keep their current image.
        /// </summary>
        private Dictionary<string, Dictionary<ControlState, Bitmap>> _pic_dict;
        public notification_fp selected_notification;
        public BtnType btn_type;
        public handler_mouse_event_fp mouse_click_handler;
        public string Name = string.Empty;
        /// <summary>
        /// Copied from the shape's bounds once in the constructor, so handle_mouse_pos does not
        /// follow later moves or resizes of the shape.
        /// </summary>
        private Rectangle _btn_rect_area;
        /// <summary>
        /// The shape's name followed by each companion control's name, checked by
        /// handle_mouse_move_by_name.
        /// </summary>
        private List<string> _ctrl_name_list;

        Serilog.Core.Logger eLogger = LogService.LogManager.elogger;

        /// <summary>
        /// Handlers are attached before the bounds and name list are captured, and
        /// restore_to_default_state runs last so the button starts painted in its default colours
        /// whatever _state held before.
        /// </summary>
        public RectShapeBtnWrapper3(SimpleShape rect_btn, List<Control> ctrl_list, BtnType b_type = BtnType.Primary, Dictionary<string, Dictionary<ControlState, Bitmap>> pic_dict= null)
        {
            this._btn = rect_btn;
            rect_btn.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            _ctrl_list = ctrl_list;
            btn_type = b_type;
            _pic_dict = pic_dict;
            _attach_event_handlers();

            _btn_rect_area = rect_btn.Bounds;
 
            _ctrl_name_list = new List<string>() { rect_btn.Name };
            foreach(var ctrl in _ctrl_list)
            {
                _ctrl_name_list.Add(ctrl.Name);
            }
            restore_to_default_state();
        }

        /// <summary>
        /// A sender whose name is the shape's or any companion control's counts as hovering this
        /// button; any other name counts as leaving it.
        /// </summary>
        public void handle_mouse_move_by_name(string sender_name)
        {
            if (_ctrl_name_list.Contains(sender_name))
            {
                _handle_mouse_hover(null, null);
            }else
            {
                _handle_mouse_leave(null, null);
            }
        }

        /// <summary>
        /// The point must be in the same coordinate space as the shape's bounds; e.g. bounds
        /// (10,10,100,30) contain (50,20), which hovers, while (50,45) lies below them and leaves.
        /// </summary>
        public void handle_mouse_pos(Point pt)
        {
            if(_btn_rect_area.Contains(pt))
            {
                _handle_mouse_hover(null, null);
            }
            else
            {
                _handle_mouse_leave(null, null);
            }
        }

        /// <summary>
        /// A null e is accepted and treated like a left click, and right clicks are ignored. A
        /// Medium button selects itself only when not already Selected, so repeated clicks do not
        /// resend the notification; other types call mouse_click_handler when it is set and the
        /// state is not Disabled.
        /// </summary>
        public void handle_mouse_click(object sender, MouseEventArgs e)
        {
            if(e != null && e.Button == MouseButtons.Right)
            {
                return;
            }
            if(btn_type == BtnType.Medium)
            {
                if (_state != ControlState.Selected)
                {
                    _handle_mouse_selected();
                }
            }
            else
            {
                if (mouse_click_handler != null && _state != ControlState.Disabled)
                {
                    mouse_click_handler(sender, e);
                }
            }
        }

        /// <summary>
        /// Text boxes also get the text colour, and picture boxes switch to the image stored for
        /// their name and the current _state, so callers set _state first; a missing name or state
        /// entry leaves the image as it was.
        /// </summary>
        private void _set_control_color(Color background_color, Color text_color)
        {
            foreach (var ctrl in _ctrl_list)
            {
                ctrl.BackColor = background_color;
                if (ctrl is TextBoxBase)
                {
                    (ctrl as TextBoxBase).ForeColor = text_color;
                }
                else if(ctrl is PictureBox)
                {
                    if(_pic_dict != null)
                    {
                        if(_pic_dict.ContainsKey(ctrl.Name))
                        {
                            if(_pic_dict[ctrl.Name].ContainsKey(_state))
                            {
                                (ctrl as PictureBox).Image = _pic_dict[ctrl.Name][_state];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selected uses one colour for both background and border, and the notification receives
        /// Name rather than the sender, so the receiver can tell which button was chosen.
        /// </summary>
        private void _handle_mouse_selected()
        {
            _state = ControlState.Selected;
            var control_color = GUICommonUtility.get_btn_color(btn_type, "Selected_Background_Color");
            var text_color = GUICommonUtility.get_btn_color(btn_type, "Selected_Text_Color");
            _btn.BackColor = control_color;
            _btn.BorderColor = control_color;
            _set_control_color(control_color, text_color);
            if (selected_notification != null)
            {
                selected_notification(Name);
            }
        }

        /// <summary>
        /// Skipped while already Hovered or Disabled, so repeated move events do not repaint; a
        /// latched Medium button stays Selected.
        /// </summary>
        private void _handle_mouse_hover(object sender, EventArgs e)
        {
            if (btn_type == BtnType.Medium && _state == ControlState.Selected)
            {
                return;
            }
            if (_state != ControlState.Hovered && _state != ControlState.Disabled)
            {
                _state = ControlState.Hovered;
                var control_color = GUICommonUtility.get_btn_color(btn_type, "Hovered_Background_Color");
                var text_color = GUICommonUtility.get_btn_color(btn_type, "Hovered_Text_Color");
                _btn.BackColor = control_color;
                _btn.BorderColor = control_color;
                _set_control_color(control_color, text_color);
            }
        }

        /// <summary>
        /// Unlike the other states, Default draws the border with its own Border_Color key instead
        /// of the background colour.
        /// </summary>
        private void _handle_mouse_leave(object sender, EventArgs e)
        {
            if (btn_type == BtnType.Medium && _state == ControlState.Selected)
            {
                return;
            }
            if (_state != ControlState.Default && _state != ControlState.Disabled)
            {
                _state = ControlState.Default;
                var background_color = GUICommonUtility.get_btn_color(btn_type, "Default_Background_Color");
                var text_color = GUICommonUtility.get_btn_color(btn_type, "Default_Text_Color");
                _btn.BackColor = background_color;
                _btn.BorderColor = GUICommonUtility.get_btn_color(btn_type, "Border_Color");
                _set_control_color(background_color, text_color);
            }
        }

        /// <summary>
        /// Only finishes a press that _handle_mouse_down began, i.e. state Clicked, and ignores the
        /// right button, a latched Medium button and a disabled shape.
        /// </summary>
        private void _handle_mouse_up(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            if (btn_type == BtnType.Medium && _state == ControlState.Selected)
            {
                return;
            }
            if (!_btn.Enabled)
            {
                return;
            }

            // Event coordinates are relative to the sender, so they are shifted by its position
            // before comparing with the shape's bounds; e.g. a control at (40,10) reporting (5,3)
            // gives (45,13). This requires the controls and the shape to share one parent
            // coordinate space.
            Point pt;
            if (sender is Control)
            {
                var ctrl = sender as Control;
                pt = new Point(ctrl.Location.X + e.X, ctrl.Location.Y + e.Y);
            }else
            {
                var shpae = sender as SimpleShape;
                pt = new Point(shpae.Bounds.X + e.X, shpae.Bounds.Y + e.Y);
            }
          
            if (_state == ControlState.Clicked && _state != ControlState.Disabled)
            {
                using var btn_region = new Region(_btn.Bounds);
                // Releasing over the shape leaves the button Hovered; releasing elsewhere returns
                // it to Default with the default border colour.
                if (btn_region.IsVisible(pt))
                {
                    _state = ControlState.Hovered;
                    var control_color = GUICommonUtility.get_btn_color(btn_type, "Hovered_Background_Color");
                    var text_color = GUICommonUtility.get_btn_color(btn_type, "Hovered_Text_Color");
                    _set_control_color(control_color, text_color);
                    _btn.BackColor = control_color;
                    _btn.BorderColor = control_color;
                }
                else
                {
                    _state = ControlState.Default;
                    var background_color = GUICommonUtility.get_btn_color(btn_type, "Default_Background_Color");
                    var text_color = GUICommonUtility.get_btn_color(btn_type, "Default_Text_Color");
                    _set_control_color(background_color, text_color);
                    _btn.BackColor = background_color;
                    _btn.BorderColor = GUICommonUtility.get_btn_color(btn_type, "Border_Color");
                }

            }
        }

        /// <summary>
        /// A null e is treated as a left press. Nothing happens when the state is already Clicked
        /// or Disabled, or for a latched Medium button.
        /// </summary>
        public void _handle_mouse_down(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button == MouseButtons.Right)
            {
                return;
            }
            if (btn_type == BtnType.Medium && _state == ControlState.Selected)
            {
                return;
            }
            if (_state != ControlState.Clicked && _state != ControlState.Disabled)
            {
                // The state is set before the colours so that _set_control_color picks the Clicked
                // icons.
                _state = ControlState.Clicked;
                var control_color = GUICommonUtility.get_btn_color(btn_type, "Clicked_Background_Color");
                var text_color = GUICommonUtility.get_btn_color(btn_type, "Clicked_Text_Color");
                _set_control_color(control_color, text_color);
                _btn.BackColor = control_color;
                _btn.BorderColor = control_color;
            }
       
        }

        /// <summary>
        /// Every companion control gets the same three handlers as the shape, so pressing on a text
        /// box or picture behaves like pressing the shape itself.
        /// </summary>
        private void _attach_event_handlers()
        {
            _btn.MouseDown += _handle_mouse_down;
            _btn.MouseUp += _handle_mouse_up;
            _btn.MouseClick += handle_mouse_click;
            foreach (var ctrl in _ctrl_list)
            {
                ctrl.MouseDown += _handle_mouse_down;
                ctrl.MouseUp += _handle_mouse_up;
                ctrl.MouseClick += handle_mouse_click;
            }
        }

        public void show()
        {
            _btn.Show();
            foreach (var ctrl in _ctrl_list)
            {
                ctrl.Show();
            }
        }

        public void hide()
        {
            _btn.Hide();
            foreach (var ctrl in _ctrl_list)
            {
                ctrl.Hide();
            }
        }
 
        /// <summary>
        /// Setting Hovered first lets the guard in _handle_mouse_leave pass so it repaints Default;
        /// this also clears Selected or Disabled, which the leave handler alone would leave
        /// untouched.
        /// </summary>
        public void restore_to_default_state()
        {
            _state = ControlState.Hovered;
            _btn.SelectionColor = GUICommonUtility.get_btn_color(btn_type, "Default_Selection_Color");
            _handle_mouse_leave(this, null);
        }

        /// <summary>
        /// Only the shape's Enabled flag is cleared; the Disabled state then blocks hover, leave,
        /// press and the mouse_click_handler call.
        /// </summary>
        public void disable()
        {
            _btn.Enabled = false;
            _state = ControlState.Disabled;
            var control_color = GUICommonUtility.get_btn_color(btn_type, "Disabled_Background_Color");
            var text_color = GUICommonUtility.get_btn_color(btn_type, "Disabled_Text_Color");
            _set_control_color(control_color, text_color);
            _btn.BackColor = control_color;
            _btn.BorderColor = control_color;
        }
        /// <summary>
        /// The shape is re-enabled first, then restore_to_default_state is needed because the hover
        /// and leave handlers never move out of Disabled.
        /// </summary>
        public void enable()
        {
            _btn.Enabled = true;
            restore_to_default_state();
        }
    }
    


}
