/*
 * Shows a borderless dialog with a localized message and a single close button. The constructor
 * styles the designer-built controls and wires the close rectangle and its caption text box
 * together as one button. It then fills the texts from localized strings and registers window
 * dragging and a rounded border. A click on the button disables it and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlleTec
{
    public partial class BTConfirmationForm : Form
    {
        /// <summary>
        /// Localized strings keyed by localization key. _consturct_txt_dict fills it and
        /// _update_control reads it.
        /// </summary>
        private Dictionary<string, string> _control_txt_dict = new Dictionary<string, string>();

        private RectShapeBtnWrapper3 _btn_close;
        private List<Control> _close_ctrl_list;

        /// <summary>
        /// Rebuilds the dictionary on each call, then copies the texts. Each key read here must be
        /// listed in _consturct_txt_dict, or the indexer throws KeyNotFoundException.
        /// </summary>
        private void _update_control()
        {
            _consturct_txt_dict();

            tbx_confirm_bt.Text = _control_txt_dict["BT_CONFIRMATION_FORM_COMFIRM_BT"];
            tbx_close.Text = _control_txt_dict["COMMON_FORM_CLOSE"];
        }

        private void _consturct_txt_dict()
        {
            string[] control_name_list = {
                "BT_CONFIRMATION_FORM_COMFIRM_BT",
                "COMMON_FORM_CLOSE",
            };

            foreach (string item in control_name_list)
            {
                // Indexer assignment overwrites an existing entry, so calling this again does not
                // throw on duplicate keys.
                _control_txt_dict[item] = BQCommonUtil.LocalizationManager.get_localized_string(item);
            }
        }

        private void _associate_ctrl_as_btn()
        {
            _close_ctrl_list = new List<Control> { tbx_close };
            // Builds the close button from rect_btn_close, with tbx_close as its associated
            // control.
            _btn_close = new RectShapeBtnWrapper3(rect_btn_close, _close_ctrl_list, BtnType.Primary, null);
            // Routes the button's clicks to handle_mouse_click.
            _btn_close.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(handle_mouse_click);

            List<RectShapeBtnWrapper3> btns_list = new List<RectShapeBtnWrapper3> {
                _btn_close,
            };


            RectBtnMouseHelper _btns_mouse_helper = new RectBtnMouseHelper(this, btns_list);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; //turn on WS_EX_COMPOSITED.
                return cp;
            }
        }
        #region Constructor
        public BTConfirmationForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent, because these helpers work on the controls it
            // creates.
            GUICommonUtility.round_control_corner(this, 20);
            GUICommonUtility.set_all_text_Box_like_as_label(this);
            _associate_ctrl_as_btn();
            _update_control();

            FormMoverFactory.register_mover(this, 0);

            FormBorderFactory.register_round_border_helper(this, GUICommonUtility.get_default_border_color());
        }
        #endregion

        private void BTConfirmationForm_Load(object sender, EventArgs e)
        {

        }

        private void handle_mouse_click(object sender, MouseEventArgs e)
        {
            _btn_close.disable();

            Close();
        }
    }
}
