using Serilog.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BQCommonUtil;
using Newtonsoft.Json.Linq;
namespace AlleTec {
    public partial class PairForm2: Form {
        private Logger eLogger = LogService.LogManager.elogger;
        private RectShapeBtnWrapper3 _btn_setting;
        private RectShapeBtnWrapper3 _btn_info;
        private RectShapeBtnWrapper3 _btn_connect;
        private List<RectShapeBtnWrapper3> _btn_list;
        private List<Control> _fail_ctrl_list;
        private ExtendedPanel _black_panel;
        private Point original_pos;
        private InfoForm2 info_form;
        private SettingForm setting_form;
        private BQBTJobRunner _job_runner;
        private BTConnectionInProgressForm _in_progress_form;
        private bool is_form_locked = false;
        /// <summary>
        /// Set and cleared on the UI thread only: true from the Connect click until the job's end
        /// has been handled, so a second Connect cannot start while a stopped job still winds down.
        /// </summary>
        private bool _is_job_in_progress = false;
        private bool _is_stop_requested = false;
        private bool _is_pairing_succeeded = false;
        private bool _is_offscreen = false;
        private bool _is_auto_start_checked = false;
        private Dictionary<string, string> _control_txt_dict = new Dictionary<string, string>();
        private int _title_bar_height = 40;
        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and all its child controls together
        /// through one off-screen buffer.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        private void _update_control() {
            if (_control_txt_dict.Count == 0) {
                _consturct_txt_dict();
            }
            tbx_center_line_1.Text = _control_txt_dict["PAIR_FORM2_CENTER_LINE_1"];
            tbx_center_line_2.Text = _control_txt_dict["PAIR_FORM2_CENTER_LINE_2"];
            tbx_pc_bt.Text = _control_txt_dict["PAIR_FORM2_PC_BT"];
            tbx_device_bt_1.Text = _control_txt_dict["PAIR_FORM2_DEVICE_BT_1"];
            tbx_device_bt_2.Text = _control_txt_dict["PAIR_FORM2_DEVICE_BT_2"];
            tbx_line_in.Text = _control_txt_dict["PAIR_FORM2_LINE_IN"];
            tbx_support_list.Text = _control_txt_dict["PAIR_FORM2_SUPPORT_LIST"];
            tbx_connect.Text = _control_txt_dict["PAIR_FORM2_CONNECT"];
            tbx_connect_fail.Text = _control_txt_dict["BT_CONNECT_FAIL_FORM_CONNECT_FAIL"];
            tbx_led_blinking.Text = _control_txt_dict["BT_CONNECT_FAIL_FORM_LED_BLINKING"];
            tbx_keep_pairing.Text = _control_txt_dict["BT_CONNECT_FAIL_FORM_KEEP_PAIRING"];
        }
        private void _consturct_txt_dict() {
            var texts = new string[] {
                "PAIR_FORM2_CENTER_LINE_1",
                "PAIR_FORM2_CENTER_LINE_2",
                "PAIR_FORM2_PC_BT",
                "PAIR_FORM2_DEVICE_BT_1",
                "PAIR_FORM2_DEVICE_BT_2",
                "PAIR_FORM2_LINE_IN",
                "PAIR_FORM2_SUPPORT_LIST",
                "PAIR_FORM2_CONNECT",
                "BT_CONNECT_FAIL_FORM_CONNECT_FAIL",
                "BT_CONNECT_FAIL_FORM_LED_BLINKING",
                "BT_CONNECT_FAIL_FORM_KEEP_PAIRING"
            };
            foreach (string txt in texts) {
                _control_txt_dict[txt] = LocalizationManager.get_localized_string(txt);
            }
        }
        private void _associate_ctrl_as_btn() {
            Dictionary<string, Dictionary<ControlState, System.Drawing.Bitmap>> image_dict = null;
            image_dict = new Dictionary<string, Dictionary<ControlState, Bitmap>>();
            image_dict["pbx_btn_setting"] = new Dictionary<ControlState, Bitmap>();
            image_dict["pbx_btn_setting"][ControlState.Default] = global::AlleTec.Properties.Resources.icon_setting_default;
            image_dict["pbx_btn_setting"][ControlState.Hovered] = global::AlleTec.Properties.Resources.icon_setting_hover;
            image_dict["pbx_btn_setting"][ControlState.Clicked] = global::AlleTec.Properties.Resources.icon_setting_hover;
            _btn_setting = new RectShapeBtnWrapper3(
                this.oval_btn_setting,
                new List<Control> { pbx_btn_setting },
                BtnType.Secondary,
                image_dict
                );

            image_dict = new Dictionary<string, Dictionary<ControlState, Bitmap>>();
            image_dict["pbx_btn_info"] = new Dictionary<ControlState, Bitmap>();
            image_dict["pbx_btn_info"][ControlState.Default] = global::AlleTec.Properties.Resources.icon_info_default;
            image_dict["pbx_btn_info"][ControlState.Hovered] = global::AlleTec.Properties.Resources.icon_info_hover;
            image_dict["pbx_btn_info"][ControlState.Clicked] = global::AlleTec.Properties.Resources.icon_info_hover;
            _btn_info = new RectShapeBtnWrapper3(
                this.oval_btn_info,
                new List<Control> { pbx_btn_info },
                BtnType.Secondary,
                image_dict
                );
            _btn_connect = new RectShapeBtnWrapper3(
                                this.rect_connect,
                                new List<Control> { tbx_connect },
                                BtnType.Primary,
                                null);

            this._btn_connect.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(this.btn_connect_MouseClick);
            this._btn_setting.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(this.btn_setting_MouseClick);
            this._btn_info.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(this.btn_info_MouseClick);
            this._btn_list = new List<RectShapeBtnWrapper3> {
                                this._btn_connect,
                                this._btn_setting,
                                this._btn_info
                                };
            new RectBtnMouseHelper(this, this._btn_list);
        }
        private void _update_app_info() {
            this.tbx_program_info.Text = AppUtil.get_app_info();
            this.tbx_program_info.TextAlign = HorizontalAlignment.Left;
        }
        public PairForm2() {
            InitializeComponent();
            this.DoubleBuffered = true;
            GUICommonUtility.round_control_corner(this, 20);
            GUICommonUtility.set_all_text_Box_like_as_label(this);
            GUICommonUtility.remove_all_rectangle_shape_selection_color(this);
            _exclude_text_box_default_backcolor();
            _update_app_info();
            _update_control();
            _fail_ctrl_list = new List<Control> { tbx_connect_fail, tbx_led_blinking, tbx_keep_pairing };
            _hide_fail_info();
            _black_panel = new ExtendedPanel(this, "black_panel");
            _associate_ctrl_as_btn();

            original_pos = this.Location;
            FormMoverFactory.register_mover(this, _title_bar_height);
            FormBorderFactory.register_round_border_helper(
                this,
                GUICommonUtility.get_default_border_color()
                );
            TitleBarFactory.register_titile_bar_helper(
                this,
                _title_bar_height,
                GUICommonUtility.get_default_title_bar_color()
                );
        }
        /// <summary>
        /// Moving the form far off screen leaves Visible unchanged, so the form is hidden without
        /// being closed. While it is off screen, showing it does not count as its first showing.
        /// </summary>
        public void make_it_invisible() {
            _is_offscreen = true;
            original_pos = this.Location;
            Point offscreen = new Point(-2000, -2000);
            this.Location = offscreen;
        }
        public void make_it_visible() {
            this.Location = original_pos;
            _is_offscreen = false;
        }
        /// <summary>
        /// Dispatches a UI call by name, as SwitchForm2.update_ui does: param[0] is the name of a
        /// public method on this form and the remaining elements are its arguments.
        /// </summary>
        public void update_ui(object[] param) {
            string sub_ui_name = param[0].ToString();
            Type myType = (Type)this.GetType();
            this.eLogger.Verbose("Calling Ui function:" + sub_ui_name);
            MethodInfo myMethod = myType.GetMethod(sub_ui_name);
            if (myMethod != null)
                myMethod.Invoke(this, (param.Skip(1).Take(param.Length - 1)).ToArray());
        }
        private void _exclude_text_box_default_backcolor() {
            this.tbx_program_info.BackColor = GUICommonUtility.get_default_title_bar_color();
        }
        private void _show_fail_info() {
            foreach (var ctrl in _fail_ctrl_list) {
                ctrl.Show();
            }
        }
        private void _hide_fail_info() {
            foreach (var ctrl in _fail_ctrl_list) {
                ctrl.Hide();
            }
        }
        /// <summary>
        /// The in-progress form stops the job in its FormClosing, which is a no-op once the job
        /// has ended or a stop was already sent.
        /// </summary>
        private void _close_in_progress_form() {
            if (_in_progress_form != null && _in_progress_form.Visible) {
                _in_progress_form.Close();
            }
        }
        /// <summary>
        /// Runs the PairDevice job on a worker thread while the in-progress dialog is shown.
        /// ShowDialog returns when the job's end, a failure, or a cancel closes the dialog; only
        /// after a successful pairing does the confirmation follow, so it never shows while the
        /// in-progress dialog is still up. Device status refresh is paused while pairing, so the
        /// owner does not swap the windows under the dialogs.
        /// </summary>
        public void btn_connect_MouseClick(object sender, MouseEventArgs e) {
            if (_is_job_in_progress) {
                eLogger.Information("Connect ignored: the last pairing job has not ended yet.");
                return;
            }
            eLogger.Information("Connect click");
            _is_job_in_progress = true;
            _is_stop_requested = false;
            _is_pairing_succeeded = false;
            _hide_fail_info();
            lock_form();
            _btn_connect.disable();
            (Owner as SetupForm).set_refresh_device_status(false);

            DataUtil.send_connectivity_event(true);

            var runner = new BQBTJobRunner();
            runner.job_name = "PairDevice";
            runner.set_ui(this);
            _job_runner = runner;
            var job_thread = new Thread(() => _run_pair_job(runner));
            job_thread.Start();

            _in_progress_form = new BTConnectionInProgressForm();
            _in_progress_form.Owner = this;
            _in_progress_form.ShowDialog(this);
            _in_progress_form.Dispose();

            if (_is_pairing_succeeded) {
                var confirm_form = new BTConfirmationForm();
                confirm_form.Owner = this;
                confirm_form.ShowDialog(this);
                confirm_form.Dispose();
                (Owner as SetupForm).set_refresh_device_status(true);
                (Owner as SetupForm).start_refresh_device_status();
            }
        }
        private void _run_pair_job(BQBTJobRunner runner) {
            runner.run();
            JObject ret_val = runner.ret_val;
            eLogger.Information("PairDevice job ended: " + ret_val.ToString(Newtonsoft.Json.Formatting.None));
            this.BeginInvoke(new MethodInvoker(() => _handle_job_end(ret_val)));
        }
        /// <summary>
        /// Runs on the UI thread after every PairDevice job. A stopped job (cancel, or a failure
        /// already reported through Pairing_Failure) has had its screen handled already.
        /// </summary>
        private void _handle_job_end(JObject ret_val) {
            _is_job_in_progress = false;
            _btn_connect.enable();
            if (_is_stop_requested) {
                _resume_refresh_device_status();
                return;
            }
            if (!CommonUtility.is_ret_json_failed(ret_val)) {
                _is_pairing_succeeded = true;
                _close_in_progress_form();
                return;
            }
            Pairing_Failure();
            _resume_refresh_device_status();
        }
        private void _resume_refresh_device_status() {
            (Owner as SetupForm).set_refresh_device_status(true);
            if ((Owner as SetupForm).is_device_status_refresh_required()) {
                (Owner as SetupForm).start_refresh_device_status();
            }
        }
        /// <summary>
        /// Stops the running PairDevice job. Safe with no job and on repeated calls: only the
        /// first call while a job runs sends the stop.
        /// </summary>
        public void stop_job() {
            if (!_is_job_in_progress || _is_stop_requested || _job_runner == null) {
                return;
            }
            _is_stop_requested = true;
            eLogger.Information(this.Name + " stop_job()");
            _job_runner.stop();
        }
        /// <summary>
        /// After a cancel: the in-progress dialog goes away and the form is usable again.
        /// </summary>
        public void handle_stop_event() {
            eLogger.Information(this.Name + " handle_stop_event()");
            _close_in_progress_form();
            unlock_form();
        }
        public void Stop_by_user() {
            eLogger.Information("Pairing stopped by user.");
            handle_stop_event();
        }
        /// <summary>
        /// Shows the failure texts and leaves the form ready for another try. Closing the
        /// in-progress dialog stops the job if it still runs.
        /// </summary>
        public void Pairing_Failure() {
            eLogger.Information("Pairing failed.");
            _close_in_progress_form();
            _show_fail_info();
            unlock_form();
        }
        /// <summary>
        /// On the first showing on screen, pairing starts by itself when the start flag and the
        /// auto-start setting allow it and nothing is connected. BeginInvoke lets Show return
        /// before the pairing dialog opens.
        /// </summary>
        private void PairForm2_VisibleChanged(object sender, EventArgs e) {
            if (!this.Visible || _is_offscreen || _is_auto_start_checked) {
                return;
            }
            _is_auto_start_checked = true;
            object auto_start = SharedStorage.get_data("Bt_Auto_Start_Enabled");
            if (auto_start != null && (bool)auto_start
                && SettingUtil.is_auto_start_bt_enabled()
                && !BTSystemUtil.is_device_connected()) {
                eLogger.Information("Auto start BT connection.");
                this.BeginInvoke(new MethodInvoker(() => btn_connect_MouseClick(null, null)));
            }
        }
        private void pbx_close_Click(object sender, MouseEventArgs e) {
            this.Hide();
            (Owner as SetupForm).update_child_form_location(this.Location);
            eLogger.Information(this.Name + " hide with reason: Close ");
            (Owner as SetupForm).switch_mode(FormOperationMode.HotkeyMode);
        }
        public void lock_form() {
            if (!is_form_locked) {
                is_form_locked = true;
                _black_panel.Show();
                _black_panel.BringToFront();
            }
        }
        /// <summary>
        /// Does nothing while the info or setting dialog is visible or a download is running.
        /// </summary>
        public void unlock_form() {
            if (this.info_form != null && this.info_form.Visible) {
                return;
            }
            if (this.setting_form != null && this.setting_form.Visible) {
                return;
            }
            if (SoftwareUpgradeForm.is_download_in_process()) {
                return;
            }
            if (is_form_locked) {
                is_form_locked = false;
                eLogger.Information(this.Name + " unlock_form()");
                _black_panel.Hide();
            }
        }
        public void btn_setting_MouseClick(object sender, MouseEventArgs e) {
            if (this.setting_form != null && this.setting_form.Visible) {
                return;
            }
            if (this.info_form != null && this.info_form.Visible) {
                this.info_form.Hide();
                this.info_form.Close();
            }
            lock_form();
            (Owner as SetupForm).set_refresh_device_status(false);
            this.setting_form = new SettingForm();
            this.setting_form.ShowDialog(this);
            this.setting_form.Dispose();
            (Owner as SetupForm).set_refresh_device_status(true);
            if ((Owner as SetupForm).is_device_status_refresh_required()) {
                (Owner as SetupForm).start_refresh_device_status();
            } else {
                unlock_form();
            }
        }
        public void btn_info_MouseClick(object sender, MouseEventArgs e) {
            if (this.info_form != null && this.info_form.Visible) {
                return;
            }

            if (this.setting_form != null && this.setting_form.Visible) {
                if (this.setting_form.is_child_form_enabled) {
                    return;
                }
                this.setting_form.Hide();
                this.setting_form.Close();
            }
            lock_form();

            (Owner as SetupForm).set_refresh_device_status(false);

            this.info_form = new InfoForm2();
            this.info_form.ShowDialog(this);
            this.info_form.Dispose();

            (Owner as SetupForm).set_refresh_device_status(true);
            if ((Owner as SetupForm).is_device_status_refresh_required()) {
                (Owner as SetupForm).start_refresh_device_status();
            } else {
                unlock_form();
            }
        }
        /// <summary>
        /// Closing only hides the form unless "Application_Exit" has been stored, so the same
        /// instance is reused.
        /// </summary>
        private void PairForm2_FormClosing(object sender, FormClosingEventArgs e) {
            this.Hide();
            if (SharedStorage.get_data("Application_Exit") == null) {
                e.Cancel = true;
            }
        }
    }
}
