/*
 * Builds the settings dialog. The constructor styles the borderless form, fills the labels with
 * localized text, reads the saved toggles, only then attaches their handlers, and makes a
 * rectangle shape with its text box act as one button. Each checkbox handler logs its new state
 * and writes it through SettingUtil at once. The check button opens a modal version dialog in
 * manual mode, then rereads the last check date from SettingUtil. Title bar dragging, the round
 * border and the title bar drawing go to helper factories, which share one title bar height.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BQCommonUtil;

namespace AlleTec
{
    /// <summary>
    /// The settings dialog: auto start of the app and of the BT connection, the user experience
    /// program, and the software version with its manual check. Each toggle is saved as soon as
    /// it changes.
    /// </summary>
    public partial class SettingForm : Form
    {
        /// <summary>
        /// Shared logger; each checkbox handler records the new state here before saving it.
        /// </summary>
        private Serilog.Core.Logger eLogger = LogService.LogManager.elogger;
        /// <summary>
        /// Maps each localization key to its text. _update_control indexes it directly, so a key it
        /// reads that _consturct_txt_dict does not fill throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, string> _control_txt_dict = new Dictionary<string, string>();
        private RectShapeBtnWrapper3 _btn_check_update;
        /// <summary>
        /// Height in pixels of the title strip. The mover and the title bar helper get the same
        /// value, so the drag area matches the drawn bar.
        /// </summary>
        private int _title_bar_height = 40;

        /// <summary>
        /// True while the software version dialog opened from this form is shown.
        /// </summary>
        public bool is_child_form_enabled { get; private set; } = false;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and its child controls bottom to
                // top with double buffering, which reduces flicker on the drawn shapes and
                // borders.
                cp.ExStyle |= 0x02000000; //turn on WS_EX_COMPOSITED.
                return cp;
            }
        }

        public SettingForm()
        {
            InitializeComponent();

            GUICommonUtility.round_control_corner(this, 20);
            GUICommonUtility.set_all_text_Box_like_as_label(this);
            GUICommonUtility.remove_all_rectangle_shape_selection_color(this);
            this.tbx_title.BackColor = GUICommonUtility.get_default_title_bar_color();
            // Runs after InitializeComponent so the controls exist; it fills the texts, the
            // version and the last check date before the saved settings are loaded.
            _update_control();
            _load_settings();
            // Must come after the controls are created, because the wrapper takes the rectangle
            // shape and text box built by InitializeComponent.
            _associate_ctrl_as_btn();

            FormMoverFactory.register_mover(this, _title_bar_height);
            FormBorderFactory.register_round_border_helper(this, GUICommonUtility.get_default_border_color());
            TitleBarFactory.register_titile_bar_helper(this, _title_bar_height, GUICommonUtility.get_default_title_bar_color());
        }

        /// <summary>
        /// Places the form in the middle of the primary screen's working area, for the tray menu,
        /// which opens the form with no owner window.
        /// </summary>
        public void show_in_full_screen()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.StartPosition = FormStartPosition.Manual;
            // Centers within the working area, which excludes the taskbar: for a working area at
            // (0,0) of 1920x1040 and a 400x300 form, the location is (760, 370).
            this.Location = new Point(area.X + (area.Width - this.Width) / 2, area.Y + (area.Height - this.Height) / 2);
            this.ShowInTaskbar = true;
        }

        private void _consturct_txt_dict()
        {
            string[] control_name_list = {
                "SETTING_FORM_TITLE",
                "SETTING_FORM_PREFERENCE",
                "SETTING_FORM_AUTO_START_APP",
                "SETTING_FORM_AUTO_START_BT",
                "SETTING_FORM_AUTO_START_NOTICE",
                "SETTING_FORM_USER_EXPERIENCE_ENHANCE",
                "SETTING_FORM_UPDATE",
                "SETTING_FORM_CURRENT_VERSION",
                "SETTING_FORM_LAST_CHECK_DATE",
                "SETTING_FORM_CHECK_UPDATE",
            };

            foreach (string item in control_name_list)
            {
                _control_txt_dict[item] = LocalizationManager.get_localized_string(item);
            }
        }

        private void _update_control()
        {
            _consturct_txt_dict();

            this.Text = _control_txt_dict["SETTING_FORM_TITLE"];
            tbx_title.Text = _control_txt_dict["SETTING_FORM_TITLE"];
            tbx_preference.Text = _control_txt_dict["SETTING_FORM_PREFERENCE"];
            chk_auto_start_app.Text = _control_txt_dict["SETTING_FORM_AUTO_START_APP"];
            chk_auto_start_bt.Text = _control_txt_dict["SETTING_FORM_AUTO_START_BT"];
            // The notice text goes through DataUtil.convert_new_line_character before display,
            // unlike the other texts, which are assigned as stored.
            tbx_auto_start_notice.Text = DataUtil.convert_new_line_character(_control_txt_dict["SETTING_FORM_AUTO_START_NOTICE"]);
            chk_user_experience.Text = _control_txt_dict["SETTING_FORM_USER_EXPERIENCE_ENHANCE"];
            tbx_update.Text = _control_txt_dict["SETTING_FORM_UPDATE"];
            tbx_current_version_title.Text = _control_txt_dict["SETTING_FORM_CURRENT_VERSION"];
            tbx_last_check_date_title.Text = _control_txt_dict["SETTING_FORM_LAST_CHECK_DATE"];
            tbx_check_update.Text = _control_txt_dict["SETTING_FORM_CHECK_UPDATE"];

            // The version comes from AppUtil and is not localized; it is set once here and not
            // refreshed while the form is open.
            tbx_current_version.Text = AppUtil.get_production_version();
            _update_last_check_date();
        }

        private void _update_last_check_date()
        {
            tbx_last_check_date.Text = SettingUtil.get_last_check_date();
        }

        /// <summary>
        /// The boxes are set from the saved settings before their handlers are attached, so
        /// loading them saves nothing.
        /// </summary>
        private void _load_settings()
        {
            chk_auto_start_app.Checked = SettingUtil.is_auto_start_app_enabled();
            chk_auto_start_bt.Checked = SettingUtil.is_auto_start_bt_enabled();
            // Both NotDefined and Disable leave the box unchecked, so only a stored Enable checks
            // it.
            chk_user_experience.Checked = (SettingValue.Enable == SettingUtil.get_user_notice_setting());

            chk_auto_start_app.CheckedChanged += new EventHandler(chk_auto_start_app_CheckedChanged);
            chk_auto_start_bt.CheckedChanged += new EventHandler(chk_auto_start_bt_CheckedChanged);
            chk_user_experience.CheckedChanged += new EventHandler(chk_user_experience_CheckedChanged);
        }

        private void _associate_ctrl_as_btn()
        {
            // The text box is passed with the shape so that it is handled together with the shape
            // as one Primary button.
            _btn_check_update = new RectShapeBtnWrapper3(rect_btn_check_update, new List<Control> { tbx_check_update }, BtnType.Primary, null);
            _btn_check_update.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(btn_check_update_Click);

            new RectBtnMouseHelper(this, new List<RectShapeBtnWrapper3> { _btn_check_update });
        }

        private void chk_auto_start_app_CheckedChanged(object sender, EventArgs e)
        {
            eLogger.Information($"Auto start app: {chk_auto_start_app.Checked}");
            SettingUtil.set_auto_start_app(chk_auto_start_app.Checked);
        }

        private void chk_auto_start_bt_CheckedChanged(object sender, EventArgs e)
        {
            eLogger.Information($"Auto start BT connection: {chk_auto_start_bt.Checked}");
            SettingUtil.set_auto_start_bt(chk_auto_start_bt.Checked);
        }

        private void chk_user_experience_CheckedChanged(object sender, EventArgs e)
        {
            // Only Enable or Disable is written from here; unticking a box that was loaded from
            // NotDefined stores Disable.
            SettingValue value = chk_user_experience.Checked ? SettingValue.Enable : SettingValue.Disable;
            eLogger.Information($"User notice setting: {value}");
            SettingUtil.set_user_notice_setting(value);
        }

        /// <summary>
        /// The version dialog is modal, so this handler returns after it closes; the check it
        /// made may have changed the last check date.
        /// </summary>
        private void btn_check_update_Click(object sender, MouseEventArgs e)
        {
            // Set before ShowDialog, which blocks this handler, so the flag reads true for as long
            // as the version dialog is open.
            is_child_form_enabled = true;

            SoftwareVersionForm form = new SoftwareVersionForm();
            form.mode = SoftwareCheckMode.Manual;
            form.ShowDialog(this);

            is_child_form_enabled = false;
            // Reread after the dialog closes, so the label shows whatever date SettingUtil now
            // holds.
            _update_last_check_date();
        }

        private void pbx_close_Click(object sender, MouseEventArgs e)
        {
            Close();
        }
    }
}
