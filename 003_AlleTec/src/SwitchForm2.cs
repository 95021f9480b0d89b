/*
 * Shows a borderless window for the connected audio device where the user picks meeting or music
 * play mode, disconnects, or opens the settings and info dialogs. The constructor fills localized
 * texts and groups each PowerPacks shape with the controls drawn over it into one button wrapper.
 * A mode click stores the mode in SharedStorage, runs a "SetMode" job, and on success pops a
 * ModeForm over pan_message. Dialogs and disconnect darken the window with a black overlay panel.
 * The owner must be a SetupForm, which is told to pause or resume device status refresh and to
 * switch operation mode.
 */
using Microsoft.VisualBasic.PowerPacks;
using Serilog.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BQCommonUtil;
using LogService;
using System.Security.AccessControl;
using System.Reflection;
using System.Security.Policy;
using System.Text.RegularExpressions;
namespace AlleTec {
    public class SwitchForm2: Form {
        private Logger eLogger = LogService.LogManager.elogger;
        private RectShapeBtnWrapper3 _btn_setting;
        private RectShapeBtnWrapper3 _btn_info;
        private RectShapeBtnWrapper3 _btn_meeting_mode;
        private RectShapeBtnWrapper3 _btn_music_mode;
        private RectShapeBtnWrapper3 _btn_disconnect;
        private List<RectShapeBtnWrapper3> _btn_list;
        /// <summary>
        /// Gate read by update_ui; while false, every reflective UI call is dropped.
        /// </summary>
        private bool _is_ui_updatable = true;
        private ExtendedPanel _black_panel;
        private Point original_pos;
        private InfoForm2 info_form;
        private SettingForm setting_form;
        /// <summary>
        /// Replaced by every _run_job call, so _handle_set_mode_event reads ret_val from the job it
        /// has just started.
        /// </summary>
        private BQBTJobRunner _job_runner;
        /// <summary>
        /// Makes lock_form and unlock_form idempotent, so nested callers can lock repeatedly
        /// without stacking overlays.
        /// </summary>
        private bool is_form_locked = false;
        private PlayMode _mode = PlayMode.Unknown;
        public string hide_reason = string.Empty;
        /// <summary>
        /// Cache of localized strings keyed by resource key, filled once on the first
        /// _update_control; reading a key not listed in _consturct_txt_dict throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, string> _control_txt_dict = new Dictionary<string, string>();
        /// <summary>
        /// Shared by the mover and the title bar helper, so the drag area matches the drawn bar
        /// height.
        /// </summary>
        private int _title_bar_height = 40;
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                // The composited style double-buffers painting of all child windows together,
                // which limits flicker where shapes and controls overlap.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        /// <summary>
        /// Collapses runs of two or more spaces to one, e.g. "Desk   Speaker" becomes "Desk
        /// Speaker"; single spaces and tabs are left alone, and a null name would make
        /// Regex.Replace throw.
        /// </summary>
        private string _get_device_name() {
            string device_name = BTDeviceUtil.get_connected_device_name();
            var regexOptions = RegexOptions.None;
            var regex = new Regex("[ ]{2,}", regexOptions);
            device_name = regex.Replace(device_name, " ");
            return device_name;
        }
        /// <summary>
        /// Formats the localized template with the device name, splits it on '^', trims each
        /// segment, skips empty ones, and colors segments containing the marker text blue. For a
        /// template "{0}^is connected" and the name "A B", the box ends up with "A B is connected
        /// ", each piece followed by one space.
        /// </summary>
        public void update_device_info() {
            var deep_blue_color = Color.FromArgb(82, 183, 242 );
            var texts = String.Format(
                _control_txt_dict[ "SWITCH_FORM2_CENTER_LINE_1"], 
                _get_device_name())
                .Split('^');
            int i = 0;

            // Cleared first because this runs from both _update_control and Load; without it the
            // line would be appended twice.
            rtb_center_line_1.Text = "";
            // Captured before any SelectionColor change so unmarked segments return to the
            // designer color.
            var default_device_name_color = rtb_center_line_1.ForeColor;
            for ( i = 0; i < texts.Length; i++) {
                texts[i] = texts[i].Trim();
                if ( string.IsNullOrEmpty(texts[i])) {
                    continue;
                }
                if ( texts[i].IndexOf( "treVolo") > -1) {
                    rtb_center_line_1.SelectionColor = deep_blue_color;
                    rtb_center_line_1.AppendText(texts[i] + " ");
                } else {
                    rtb_center_line_1.SelectionColor = default_device_name_color;
                    rtb_center_line_1.AppendText(texts[i] + " ");
                }
            }
            // Alignment applies only to the current selection, so it is set after all appends,
            // with everything selected.
            rtb_center_line_1.SelectAll();
            rtb_center_line_1.SelectionAlignment = HorizontalAlignment.Center;
        }
        /// <summary>
        /// Builds the text cache lazily, pushes the static labels, and finishes with the device
        /// line, which also needs the cache.
        /// </summary>
        private void _update_control() {
            if (_control_txt_dict.Count == 0) {
                _consturct_txt_dict();
            }
            tbx_center_line2.Text = _control_txt_dict["SWITCH_FORM2_CENTER_LINE_2"];
            tbx_meeting_mode_desc.Text = _control_txt_dict["SWITCH_FORM2_MEETING_MODE_DESC"];
            tbx_music_mode_desc.Text = _control_txt_dict["SWITCH_FORM2_MUSIC_MODE_DESC"];
            tbx_disconnect.Text = _control_txt_dict["SWITCH_FORM2_TBX_DISCONNECT"];
            tbx_meeting_mode.Text = _control_txt_dict["COMMON_FORM_MEETING_MODE"];
            tbx_music_mode.Text = _control_txt_dict["COMMON_FORM_MUSIC_MODE"];
            update_device_info();
        }
        /// <summary>
        /// Every key read elsewhere in this form must be in this list; a new label needs its key
        /// added here first.
        /// </summary>
        private void _consturct_txt_dict() {
            var texts = new string[] {
                "SWITCH_FORM2_CENTER_LINE_1",
                "SWITCH_FORM2_CENTER_LINE_2",
                "SWITCH_FORM2_MEETING_MODE_DESC",
                "SWITCH_FORM2_MUSIC_MODE_DESC",
                "SWITCH_FORM2_TBX_DISCONNECT",
                "COMMON_FORM_MEETING_MODE",
                "COMMON_FORM_MUSIC_MODE"
            };
            foreach (string txt in texts) {
                _control_txt_dict[txt] = LocalizationManager.get_localized_string(txt);
            }
        }
        /// <summary>
        /// Each wrapper joins a shape with the controls over it, so hovering or clicking any of
        /// them acts on one button. Only setting and info get per-state images, keyed by picture
        /// box name, with Clicked reusing the hover bitmap; the others pass null.
        /// </summary>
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
            _btn_meeting_mode = new RectShapeBtnWrapper3(
                                this.rect_meeting_mode,
                                new List<Control> { pbx_meeting_mode, tbx_meeting_mode, tbx_meeting_mode_desc },
                                BtnType.Secondary,
                                null);

            _btn_music_mode = new RectShapeBtnWrapper3(
                                this.rect_music_mode,
                                new List<Control> { pbx_music_mode, tbx_music_mode, tbx_music_mode_desc },
                                BtnType.Secondary,
                                null);

            _btn_disconnect = new RectShapeBtnWrapper3(
                                this.rect_disconnect,
                                new List<Control> { tbx_disconnect },
                                BtnType.Secondary,
                                null);

            // Handlers are attached after all wrappers exist; each receives (sender,
            // MouseEventArgs).
            this._btn_meeting_mode.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(this.btn_meeting_mode_Click);
            this._btn_music_mode.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(this.btn_music_mode_Click);
            this._btn_disconnect.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(this.btn_disconnect_Click);
            this._btn_setting.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(this.btn_setting_MouseClick);
            this._btn_info.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(this.btn_info_MouseClick);
            // This list drives _disable_all_button and _enable_all_button, so a new wrapper must
            // be added here to be disabled during jobs.
            this._btn_list = new List<RectShapeBtnWrapper3> {
                                this._btn_meeting_mode,
                                this._btn_music_mode,
                                this._btn_disconnect,
                                this._btn_setting,
                                this._btn_info
                                };
            new RectBtnMouseHelper(this, this._btn_list);
        }
        /// <summary>
        /// pbx_close is not a wrapper, so it is toggled separately alongside the list.
        /// </summary>
        private void _disable_all_button() {
            foreach ( var btn in _btn_list) {
                btn.disable();
            }
            pbx_close.Enabled = false;
        }
        private void _enable_all_button() {
            foreach (var btn in _btn_list) {
                btn.enable();
            }
            pbx_close.Enabled = true;
        }
        private void _update_app_info() {
            this.tbx_program_info.Text = AppUtil.get_app_info();
            this.tbx_program_info.TextAlign = HorizontalAlignment.Left;
        }
        /// <summary>
        /// Every later step reads designer controls, so InitializeComponent runs first; _btn_list
        /// exists only after _associate_ctrl_as_btn, before any click can arrive.
        /// </summary>
        public SwitchForm2() {
            InitializeComponent();
            this.DoubleBuffered = true;
            GUICommonUtility.round_control_corner(this, 20);
            GUICommonUtility.set_all_text_Box_like_as_label(this);
            GUICommonUtility.remove_all_rectangle_shape_selection_color(this);
            _exclude_text_box_default_backcolor();
            _update_app_info();
            _update_control();
            _black_panel = new ExtendedPanel( this , "black_panel");
            _associate_ctrl_as_btn();

            // Taken again by make_it_invisible; make_it_visible returns the form to this point.
            original_pos = this.Location;
            FormMoverFactory.register_mover( this, _title_bar_height);
            FormBorderFactory.register_round_border_helper(
                this ,
                GUICommonUtility.get_default_border_color()
                );
            TitleBarFactory.register_titile_bar_helper(
                this,
                _title_bar_height,
                GUICommonUtility.get_default_title_bar_color()
                );
        }
        private void _adjust_2_left_alignment() {
            GUICommonUtility.adjust_tbx_2_left_alignment(new List<TextBox> {
                                this.tbx_program_info
                            });
        }
        /// <summary>
        /// Parks the form at (-2000, -2000) instead of hiding it, so it stays shown; the saved
        /// location lets make_it_visible put it back.
        /// </summary>
        public void make_it_invisible() {
            original_pos = this.Location;
            Point offscreen = new Point(-2000, -2000);
            this.Location = offscreen;
        }
        public void make_it_visible() {
            this.Location = original_pos;
        }
        /// <summary>
        /// Refreshes the device line again at load, since the connected device may have changed
        /// since construction.
        /// </summary>
        private void SwitchForm2_Load(object sender, EventArgs e) {
            eLogger.Verbose ( this.Name + ".Load()");
            update_device_info();
        }
        private void pbx_close_Click(object sender, EventArgs e) {
        }
        /// <summary>
        /// param[0] names the method and the remaining elements become its arguments; e.g.
        /// {"update_device_info"} invokes it with an empty array. GetMethod without binding flags
        /// finds only public methods, so private ones are unreachable; an unknown name is ignored,
        /// and a wrong argument count or type makes Invoke throw.
        /// </summary>
        public void update_ui(object[] param) {
            if (!_is_ui_updatable) {
                return;
            }
            string sub_ui_name = param[0].ToString();
            Type myType = (Type)this.GetType();
            this.eLogger.Verbose("Calling Ui function:" + sub_ui_name);
            MethodInfo myMethod = myType.GetMethod(sub_ui_name);
            if (myMethod != null)
                myMethod.Invoke(this, (param.Skip(1).Take(param.Length - 1)).ToArray());
        }
        /// <summary>
        /// Runs after the text-box styling pass in the constructor, so this color is the one left
        /// on the header box.
        /// </summary>
        private void _exclude_text_box_default_backcolor() {
            this.tbx_program_info.BackColor = GUICommonUtility.get_default_title_bar_color();
        }
        /// <summary>
        /// Leaves the form locked and forces the wrapper into its pressed look, then announces the
        /// disconnection and runs the job. The final line needs Owner to be a SetupForm; otherwise
        /// the as-cast yields null and the call throws.
        /// </summary>
        private void btn_disconnect_Click(object sender, MouseEventArgs e) {
            this.eLogger.Information("Disconnect click");
            lock_form();
            _btn_disconnect._handle_mouse_down(null, null);

            DataUtil.send_connectivity_event(false);
            _run_job("DisconnectDevice");

            (this.Owner as SetupForm).operation_mode = FormOperationMode.WindowMode;
        }
        

        /// <summary>
        /// Buttons stay disabled while the job runs, so a second click cannot start another; the
        /// mode is stored under "Play_Mode" before the job starts.
        /// </summary>
        private void btn_music_mode_Click(object sender, MouseEventArgs e) {
            _disable_all_button();
            _mode = PlayMode.MusicMode;
            SharedStorage.set_data( "Play_Mode" , _mode);
            _handle_set_mode_event();
            _enable_all_button();
        }
        /// <summary>
        /// Same sequence as the music handler, with meeting mode.
        /// </summary>
        private void btn_meeting_mode_Click(object sender, MouseEventArgs e) {
            _disable_all_button();
            _mode = PlayMode.MeetingMode;
            SharedStorage.set_data("Play_Mode", _mode);
            _handle_set_mode_event();
            _enable_all_button();
        }

        /// <summary>
        /// A fresh runner each call; is_ui_set hands this form to the runner. Callers read ret_val
        /// right after run() returns.
        /// </summary>
        private void _run_job(string job_name, bool is_ui_set = false) {
            _job_runner = new BQBTJobRunner();
            this._job_runner.job_name = job_name;
            if ( is_ui_set) {
                _job_runner.set_ui(this);
            }
            _job_runner.run();
        }

        /// <summary>
        /// On a failed result nothing else happens. On success the owner's tray icon is refreshed
        /// and a ModeForm opens at the screen position of pan_message's top-left corner, which
        /// serves only as an anchor.
        /// </summary>
        private void _handle_set_mode_event() {
            _run_job("SetMode");
            if (!CommonUtility.is_ret_json_failed(_job_runner.ret_val)) {
                (Owner as SetupForm).update_notifyicon_with_device_state();
                var form = new ModeForm(_mode);
                Point relative_pos = this.pan_message.PointToScreen(Point.Empty);
                form.set_start_pos(relative_pos);
                form.adjust_for_local_form();
                form.Show();
                form.BringToFront();
            }
        }

        /// <summary>
        /// Hides rather than closes, reports the position to the owner, records "Close" in
        /// hide_reason, and returns the owner to hotkey mode.
        /// </summary>
        private void pbx_close_Click(object sender, MouseEventArgs e) {
            this.Hide();
            (Owner as SetupForm).update_child_form_location(this.Location);
            hide_reason = "Close";
            eLogger.Information(this.Name + " hide with reason: " + hide_reason + " ");
            (Owner as SetupForm).switch_mode(FormOperationMode.HotkeyMode);
        }
        /// <summary>
        /// Bringing the overlay to the front covers every control, blocking input until unlock_form
        /// hides it.
        /// </summary>
        public void lock_form() {
            if ( !is_form_locked) {
                is_form_locked = true;
                _black_panel.Show();
                _black_panel.BringToFront();
            }
        }
        /// <summary>
        /// Returns without unlocking while either dialog is visible or a download runs; nothing
        /// retries, so a caller must call again once that ends.
        /// </summary>
        public void unlock_form() {
            if ( this.info_form != null && this.info_form.Visible) {
                return;
            }
            if (this.setting_form != null && this.setting_form.Visible) {
                return;
            }
            if (SoftwareUpgradeForm.is_download_in_process()) {
                return;
            }
            if ( is_form_locked) {
                is_form_locked = false;
                eLogger.Information(this.Name + " unlock_form()");
                _black_panel.Hide();
            }
        }
        /// <summary>
        /// Ignored if settings is already open; an open info dialog is closed first. ShowDialog
        /// blocks until the dialog closes, with the owner's status refresh paused meanwhile. If the
        /// owner then needs a refresh, it is started and the form is left locked; otherwise the
        /// form unlocks.
        /// </summary>
        public void btn_setting_MouseClick( object sender, MouseEventArgs e) {
            if (this.setting_form != null && this.setting_form.Visible) {
                return;
            }
            if ( this.info_form != null && this.info_form.Visible) {
                this.info_form.Hide();
                this.info_form.Close();
            }
            lock_form();
            (Owner as SetupForm).set_refresh_device_status(false);
            this.setting_form = new SettingForm();
            this.setting_form.ShowDialog(this);
            this.setting_form.Dispose();
            (Owner as SetupForm).set_refresh_device_status(true);
            if ( (Owner as SetupForm).is_device_status_refresh_required()) {
                (Owner as SetupForm).start_refresh_device_status();
            } else {
                unlock_form();
            }
        }
        /// <summary>
        /// Like the settings handler, but an open settings dialog whose child form is enabled
        /// aborts the click; otherwise settings is closed before info opens.
        /// </summary>
        public void btn_info_MouseClick( object sender, MouseEventArgs e) {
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
        /// Always hides; the close is cancelled unless "Application_Exit" has been stored, so the
        /// same instance survives user close attempts and can be shown again.
        /// </summary>
        private void SwitchForm2_FormClosing(object sender, FormClosingEventArgs e) {
            this.Hide();
            if (SharedStorage.get_data("Application_Exit") == null) {
                e.Cancel = true;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed 1200x662 pixel layout with AutoScaleMode None, so positions are not rescaled.
        /// shapeContainer1 is added last, which places it lowest in z-order, so the shapes draw
        /// behind the picture and text boxes that sit on them.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwitchForm2));
            this.pbx_btn_info = new System.Windows.Forms.PictureBox();
            this.pbx_btn_setting = new System.Windows.Forms.PictureBox();
            this.oval_btn_setting = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.oval_btn_info = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.pbx_close = new System.Windows.Forms.PictureBox();
            this.tbx_program_info = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rect_disconnect = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_music_mode = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rect_meeting_mode = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.tbx_center_line2 = new System.Windows.Forms.TextBox();
            this.pbx_logo = new System.Windows.Forms.PictureBox();
            this.pbx_meeting_mode = new System.Windows.Forms.PictureBox();
            this.tbx_meeting_mode = new System.Windows.Forms.TextBox();
            this.tbx_meeting_mode_desc = new System.Windows.Forms.TextBox();
            this.tbx_music_mode_desc = new System.Windows.Forms.TextBox();
            this.tbx_music_mode = new System.Windows.Forms.TextBox();
            this.pbx_music_mode = new System.Windows.Forms.PictureBox();
            this.tbx_disconnect = new System.Windows.Forms.TextBox();
            this.pan_message = new System.Windows.Forms.Panel();
            this.rtb_center_line_1 = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_btn_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_btn_setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_meeting_mode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_music_mode)).BeginInit();
            this.SuspendLayout();
            // 
            // pbx_btn_info
            // 
            this.pbx_btn_info.Location = new System.Drawing.Point(1129, 591);
            this.pbx_btn_info.Name = "pbx_btn_info";
            this.pbx_btn_info.Size = new System.Drawing.Size(24, 24);
            this.pbx_btn_info.TabIndex = 18;
            this.pbx_btn_info.TabStop = false;
            // 
            // pbx_btn_setting
            // 
            this.pbx_btn_setting.Location = new System.Drawing.Point(1065, 591);
            this.pbx_btn_setting.Name = "pbx_btn_setting";
            this.pbx_btn_setting.Size = new System.Drawing.Size(24, 24);
            this.pbx_btn_setting.TabIndex = 19;
            this.pbx_btn_setting.TabStop = false;
            // 
            // oval_btn_setting
            // 
            this.oval_btn_setting.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.oval_btn_setting.Location = new System.Drawing.Point(1048, 574);
            this.oval_btn_setting.Name = "oval_btn_setting";
            this.oval_btn_setting.Size = new System.Drawing.Size(56, 56);
            // 
            // oval_btn_info
            // 
            this.oval_btn_info.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.oval_btn_info.Location = new System.Drawing.Point(1112, 574);
            this.oval_btn_info.Name = "oval_btn_info";
            this.oval_btn_info.Size = new System.Drawing.Size(56, 56);
            // 
            // pbx_close
            // 
            this.pbx_close.BackColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.pbx_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbx_close.Image = ((System.Drawing.Image)(resources.GetObject("pbx_close.Image")));
            this.pbx_close.Location = new System.Drawing.Point(1154, 8);
            this.pbx_close.Name = "pbx_close";
            this.pbx_close.Size = new System.Drawing.Size(18, 19);
            this.pbx_close.TabIndex = 20;
            this.pbx_close.TabStop = false;
            this.pbx_close.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbx_close_Click);
            // 
            // tbx_program_info
            // 
            this.tbx_program_info.BackColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_program_info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_program_info.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_program_info.ForeColor = System.Drawing.Color.White;
            this.tbx_program_info.Location = new System.Drawing.Point(101, 10);
            this.tbx_program_info.Name = "tbx_program_info";
            this.tbx_program_info.ReadOnly = true;
            this.tbx_program_info.Size = new System.Drawing.Size(500, 19);
            this.tbx_program_info.TabIndex = 19;
            this.tbx_program_info.TabStop = false;
            this.tbx_program_info.Text = "treVolo setting tools v1.0";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(22, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(69, 20);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.oval_btn_setting,
            this.oval_btn_info,
            this.rect_disconnect,
            this.rect_music_mode,
            this.rect_meeting_mode});
            this.shapeContainer1.Size = new System.Drawing.Size(1200, 662);
            this.shapeContainer1.TabIndex = 21;
            this.shapeContainer1.TabStop = false;
            // 
            // rect_disconnect
            // 
            this.rect_disconnect.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_disconnect.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.rect_disconnect.CornerRadius = 28;
            this.rect_disconnect.Location = new System.Drawing.Point(453, 574);
            this.rect_disconnect.Name = "rect_disconnect";
            this.rect_disconnect.Size = new System.Drawing.Size(294, 56);
            // 
            // rect_music_mode
            // 
            this.rect_music_mode.BackColor = System.Drawing.Color.White;
            this.rect_music_mode.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_music_mode.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.rect_music_mode.CornerRadius = 32;
            this.rect_music_mode.Location = new System.Drawing.Point(608, 242);
            this.rect_music_mode.Name = "rect_music_mode";
            this.rect_music_mode.Size = new System.Drawing.Size(368, 258);
            // 
            // rect_meeting_mode
            // 
            this.rect_meeting_mode.BackColor = System.Drawing.Color.White;
            this.rect_meeting_mode.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rect_meeting_mode.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.rect_meeting_mode.CornerRadius = 32;
            this.rect_meeting_mode.Location = new System.Drawing.Point(224, 242);
            this.rect_meeting_mode.Name = "rect_meeting_mode";
            this.rect_meeting_mode.Size = new System.Drawing.Size(368, 258);
            // 
            // tbx_center_line2
            // 
            this.tbx_center_line2.BackColor = System.Drawing.Color.White;
            this.tbx_center_line2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbx_center_line2.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_center_line2.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.tbx_center_line2.Location = new System.Drawing.Point(150, 199);
            this.tbx_center_line2.Name = "tbx_center_line2";
            this.tbx_center_line2.ReadOnly = true;
            this.tbx_center_line2.Size = new System.Drawing.Size(900, 20);
            this.tbx_center_line2.TabIndex = 24;
            this.tbx_center_line2.TabStop = false;
            this.tbx_center_line2.Text = "tbx_center_line2";
            this.tbx_center_line2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pbx_logo
            // 
            this.pbx_logo.Image = ((System.Drawing.Image)(resources.GetObject("pbx_logo.Image")));
            this.pbx_logo.Location = new System.Drawing.Point(535, 108);
            this.pbx_logo.Name = "pbx_logo";
            this.pbx_logo.Size = new System.Drawing.Size(144, 56);
            this.pbx_logo.TabIndex = 22;
            this.pbx_logo.TabStop = false;
            // 
            // pbx_meeting_mode
            // 
            this.pbx_meeting_mode.BackColor = System.Drawing.Color.White;
            this.pbx_meeting_mode.Image = ((System.Drawing.Image)(resources.GetObject("pbx_meeting_mode.Image")));
            this.pbx_meeting_mode.Location = new System.Drawing.Point(248, 266);
            this.pbx_meeting_mode.Name = "pbx_meeting_mode";
            this.pbx_meeting_mode.Size = new System.Drawing.Size(320, 120);
            this.pbx_meeting_mode.TabIndex = 25;
            this.pbx_meeting_mode.TabStop = false;
            // 
            // tbx_meeting_mode
            // 
            this.tbx_meeting_mode.BackColor = System.Drawing.Color.White;
            this.tbx_meeting_mode.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.tbx_meeting_mode.ForeColor = System.Drawing.Color.FromArgb(101, 122, 134);
            this.tbx_meeting_mode.Location = new System.Drawing.Point(248, 394);
            this.tbx_meeting_mode.Name = "tbx_meeting_mode";
            this.tbx_meeting_mode.Size = new System.Drawing.Size(320, 27);
            this.tbx_meeting_mode.TabIndex = 26;
            this.tbx_meeting_mode.Text = "tbx_meeting_mode";
            // 
            // tbx_meeting_mode_desc
            // 
            this.tbx_meeting_mode_desc.BackColor = System.Drawing.Color.White;
            this.tbx_meeting_mode_desc.Font = new System.Drawing.Font("Roboto", 9.5F);
            this.tbx_meeting_mode_desc.ForeColor = System.Drawing.Color.FromArgb(101, 122, 134);
            this.tbx_meeting_mode_desc.Location = new System.Drawing.Point(248, 420);
            this.tbx_meeting_mode_desc.Multiline = true;
            this.tbx_meeting_mode_desc.Name = "tbx_meeting_mode_desc";
            this.tbx_meeting_mode_desc.Size = new System.Drawing.Size(320, 74);
            this.tbx_meeting_mode_desc.TabIndex = 27;
            this.tbx_meeting_mode_desc.Text = "tbx_meeting_mode_desc";
            // 
            // tbx_music_mode_desc
            // 
            this.tbx_music_mode_desc.BackColor = System.Drawing.Color.White;
            this.tbx_music_mode_desc.Font = new System.Drawing.Font("Roboto", 9.5F);
            this.tbx_music_mode_desc.ForeColor = System.Drawing.Color.FromArgb(101, 122, 134);
            this.tbx_music_mode_desc.Location = new System.Drawing.Point(632, 420);
            this.tbx_music_mode_desc.Multiline = true;
            this.tbx_music_mode_desc.Name = "tbx_music_mode_desc";
            this.tbx_music_mode_desc.Size = new System.Drawing.Size(320, 74);
            this.tbx_music_mode_desc.TabIndex = 30;
            this.tbx_music_mode_desc.Text = "tbx_music_mode_desc";
            // 
            // tbx_music_mode
            // 
            this.tbx_music_mode.BackColor = System.Drawing.Color.White;
            this.tbx_music_mode.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.tbx_music_mode.ForeColor = System.Drawing.Color.FromArgb(101, 122, 134);
            this.tbx_music_mode.Location = new System.Drawing.Point(632, 394);
            this.tbx_music_mode.Name = "tbx_music_mode";
            this.tbx_music_mode.Size = new System.Drawing.Size(320, 27);
            this.tbx_music_mode.TabIndex = 29;
            this.tbx_music_mode.Text = "tbx_music_mode";
            // 
            // pbx_music_mode
            // 
            this.pbx_music_mode.BackColor = System.Drawing.Color.White;
            this.pbx_music_mode.Image = ((System.Drawing.Image)(resources.GetObject("pbx_music_mode.Image")));
            this.pbx_music_mode.Location = new System.Drawing.Point(632, 266);
            this.pbx_music_mode.Name = "pbx_music_mode";
            this.pbx_music_mode.Size = new System.Drawing.Size(320, 120);
            this.pbx_music_mode.TabIndex = 28;
            this.pbx_music_mode.TabStop = false;
            // 
            // tbx_disconnect
            // 
            this.tbx_disconnect.BackColor = System.Drawing.Color.White;
            this.tbx_disconnect.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_disconnect.Location = new System.Drawing.Point(493, 594);
            this.tbx_disconnect.Name = "tbx_disconnect";
            this.tbx_disconnect.Size = new System.Drawing.Size(214, 26);
            this.tbx_disconnect.TabIndex = 31;
            this.tbx_disconnect.Text = "tbx_disconnect";
            this.tbx_disconnect.WordWrap = false;
            // 
            // pan_message
            // 
            this.pan_message.Location = new System.Drawing.Point(480, 514);
            this.pan_message.Name = "pan_message";
            this.pan_message.Size = new System.Drawing.Size(240, 43);
            this.pan_message.TabIndex = 32;
            this.pan_message.Visible = false;
            // 
            // rtb_center_line_1
            // 
            this.rtb_center_line_1.BackColor = System.Drawing.Color.White;
            this.rtb_center_line_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_center_line_1.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Bold);
            this.rtb_center_line_1.ForeColor = System.Drawing.Color.FromArgb(0, 41, 64);
            this.rtb_center_line_1.Location = new System.Drawing.Point(200, 166);
            this.rtb_center_line_1.Multiline = false;
            this.rtb_center_line_1.Name = "rtb_center_line_1";
            this.rtb_center_line_1.Size = new System.Drawing.Size(800, 25);
            this.rtb_center_line_1.TabIndex = 33;
            this.rtb_center_line_1.Text = "rtb_center_line_1";
            // 
            // SwitchForm2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 662);
            this.Controls.Add(this.pbx_btn_setting);
            this.Controls.Add(this.pbx_btn_info);
            this.Controls.Add(this.rtb_center_line_1);
            this.Controls.Add(this.pan_message);
            this.Controls.Add(this.tbx_disconnect);
            this.Controls.Add(this.tbx_music_mode_desc);
            this.Controls.Add(this.tbx_music_mode);
            this.Controls.Add(this.pbx_music_mode);
            this.Controls.Add(this.tbx_meeting_mode_desc);
            this.Controls.Add(this.tbx_meeting_mode);
            this.Controls.Add(this.pbx_meeting_mode);
            this.Controls.Add(this.tbx_center_line2);
            this.Controls.Add(this.pbx_logo);
            this.Controls.Add(this.pbx_close);
            this.Controls.Add(this.tbx_program_info);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SwitchForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "treVolo Connect Assistant";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SwitchForm2_FormClosing);
            this.Load += new System.EventHandler(this.SwitchForm2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbx_btn_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_btn_setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_meeting_mode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_music_mode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer-created controls; each shape acts as a button background and is grouped with
        /// the boxes above it in _associate_ctrl_as_btn.
        /// </summary>
        private System.Windows.Forms.PictureBox pbx_close;
        private System.Windows.Forms.TextBox tbx_program_info;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.TextBox tbx_center_line2;
        private System.Windows.Forms.PictureBox pbx_logo;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_meeting_mode;
        private System.Windows.Forms.PictureBox pbx_meeting_mode;
        private System.Windows.Forms.TextBox tbx_meeting_mode;
        private System.Windows.Forms.TextBox tbx_meeting_mode_desc;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_disconnect;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rect_music_mode;
        private System.Windows.Forms.TextBox tbx_music_mode_desc;
        private System.Windows.Forms.TextBox tbx_music_mode;
        private System.Windows.Forms.PictureBox pbx_music_mode;
        private System.Windows.Forms.TextBox tbx_disconnect;
        private System.Windows.Forms.Panel pan_message;
        private System.Windows.Forms.RichTextBox rtb_center_line_1;
        private Microsoft.VisualBasic.PowerPacks.OvalShape oval_btn_setting;
        private Microsoft.VisualBasic.PowerPacks.OvalShape oval_btn_info;
        private System.Windows.Forms.PictureBox pbx_btn_info;
        private System.Windows.Forms.PictureBox pbx_btn_setting;
    }
}
