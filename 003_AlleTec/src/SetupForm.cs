/*
 * Runs a borderless form kept off the taskbar that owns the tray icon, its context menu and two
 * child windows, and keeps them in step with the device and play-mode state read from
 * BTSystemUtil. Menu and tray clicks either run named jobs through BQBTJobRunner, synchronously on
 * the UI thread or on work_thread, or are routed to whichever child form is visible. Device-node
 * change messages in WndProc raise a counter and start a worker that waits until changes stop,
 * re-reads the system state and then marshals switch_mode back onto the UI thread to redraw.
 * operation_mode decides whether a child form is shown (WindowMode) or all are hidden
 * (HotkeyMode). The last constructed form is published in active_setup_form so that static helpers
 * can reach it.
 */
using BQCommonUtil;
using Newtonsoft.Json.Linq;
using Serilog.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace AlleTec
{
    public partial class SetupForm : Form
    {
        /// <summary>
        /// Static, so only one device-status refresh runs at a time across all instances; the
        /// refresh threads take it with a non-waiting TryEnter and drop their work when it is held.
        /// </summary>
        private static SpinLock ui_sp = new SpinLock();
        /// <summary>
        /// RegisterWindowMessage returns the same id to every process that registers the same
        /// string, so this message can come from outside this process; WndProc treats it as a
        /// request to open the tool window.
        /// </summary>
        public static uint message_show_up_Id = RegisterWindowMessage("fenroLioShowUp");
        /// <summary>
        /// Set to the most recently constructed form; the static helpers below do nothing while it
        /// is null.
        /// </summary>
        public static SetupForm active_setup_form = null;
        /// <summary>
        /// Read by _run_job_thread only once the worker runs, so it must be assigned before Start
        /// is called.
        /// </summary>
        public string job_name = string.Empty;
        private string str_msg = string.Empty;
        /// <summary>
        /// Menu clicks set this to the requested mode; update_notifyicon_with_device_state and
        /// _update_system_state overwrite it with the value read from BTSystemUtil.
        /// </summary>
        private PlayMode _play_mode = PlayMode.Unknown;
        /// <summary>
        /// Holds only the latest job thread; menu handlers that check IsAlive refuse new work while
        /// it runs.
        /// </summary>
        private Thread work_thread = null;
        private Serilog.Core.Logger eLogger = LogService.LogManager.elogger;
        /// <summary>
        /// Refreshed by _update_system_state; it picks which child form is shown and which menu
        /// items are visible or enabled.
        /// </summary>
        private bool _is_device_connected = false;
        private bool _is_adapter_active = false;
        /// <summary>
        /// While false, update_ui ignores every call.
        /// </summary>
        private bool is_ui_updatable = true;
        /// <summary>
        /// HotkeyMode keeps all child forms hidden, while WindowMode shows PairForm2 or
        /// SwitchForm2; it must be set before Load for a form to appear at start-up.
        /// </summary>
        public FormOperationMode operation_mode = FormOperationMode.HotkeyMode;
        /// <summary>
        /// Filled in the constructor under the keys "PairForm2" and "SwitchForm2"; the handlers
        /// index both keys directly, so both must be present.
        /// </summary>
        private Dictionary<string, Form> _owned_form_dict = new Dictionary<string, Form>();
        private DateTime _last_check_time = new DateTime(2023, 1, 1);
        /// <summary>
        /// While false, WndProc still counts device-node changes but starts no refresh;
        /// _refresh_device_status2 clears it for as long as it runs.
        /// </summary>
        private bool _is_refresh_device_status_enabled = true;

        /// <summary>
        /// Display location of the child form.
        /// </summary>
        private Point last_form_location = Point.Empty;
       
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern UInt32 RegisterWindowMessage(string lpString);

        /// <summary>
        /// Job runner
        /// </summary>
        private static void _run_job_thread(object obj)
        {
            (obj as SetupForm)._run_job((obj as SetupForm).job_name, true);
        }

        /// <summary>
        /// Handle returned by RegisterDeviceNotification in Load and released in FormClosing.
        /// </summary>
        private IntPtr m_hNotifyDevNode = IntPtr.Zero;
        private SpinLock ui_sp_2 = new SpinLock();
        /// <summary>
        /// The standalone modal form opened from the menu (info or settings); it is closed before
        /// another one opens or the tool window is shown.
        /// </summary>
        private Form current_form_shown = null;
        /// <summary>
        /// Raised on exit so that WndProc stops handling show-up and device-change messages.
        /// </summary>
        private bool is_app_exit_enabled = false;
        /// <summary>
        /// Points at the runner of the most recent _run_job call, whichever thread made that call.
        /// </summary>
        private BQBTJobRunner _job_runner = null;

        /// <summary>
        /// Last click event epoch timestamp.
        /// </summary>
        private long _last_notify_double_click_time = 0;

        /// <summary>
        /// Run specified job, block mode.
        /// </summary>
        /// <param name="name"></param>
        private JObject _run_job(string name, bool is_ui_set = false)
        {
            // A new runner is made on each call and kept in _job_runner. Jobs started on
            // work_thread also pass through here and replace the field, so each call works on
            // its own runner and returns its own job's result.
            var job_runner = _job_runner = new BQBTJobRunner();
            job_runner.job_name = name;

            // Only the work_thread path passes true and hands the runner this form; the
            // synchronous calls from the menu handlers run without it.
            if (is_ui_set)
            {
                job_runner.set_ui(this);
            }

            // Callers such as _handle_set_mode_event test the returned JObject with
            // CommonUtility.is_ret_json_failed.
            return job_runner.run();
        }

        /// <summary>
        /// Turning refresh off records the current change count as a baseline, so that
        /// is_device_status_refresh_required can later tell whether device-node changes arrived in
        /// the meantime; turning it back on leaves the baseline unchanged.
        /// </summary>
        public void set_refresh_device_status(bool is_enabled = true)
        {
            _is_refresh_device_status_enabled = is_enabled;

            if (is_enabled == false)
            {
                _dev_change_start_point = _dev_change_count;
            }
        }

        /// <summary>
        /// Returns true once the counter has moved since the last disable: for example, a baseline
        /// of 5 followed by two DBT_DEVNODES_CHANGED messages gives 7 != 5, so true. The test uses
        /// inequality, so it still holds after the uint counter wraps.
        /// </summary>
        public bool is_device_status_refresh_required()
        {
            eLogger.Verbose($"dev_change_count:{_dev_change_count} change_start_point:{_dev_change_start_point}");

            if (_dev_change_count == _dev_change_start_point)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Creates both child forms once and makes them owned by this form, so they are minimized,
        /// restored and closed along with it.
        /// </summary>
        private void _create_child_form()
        {
            PairForm2 pair_form = new PairForm2();
            SwitchForm2 switch_form = new SwitchForm2();

            _owned_form_dict["PairForm2"] = pair_form;
            AddOwnedForm(pair_form);

            _owned_form_dict["SwitchForm2"] = switch_form;
            AddOwnedForm(switch_form);
        }

        /// <summary>
        /// Lets code without a form reference hide and dispose of the tray icon.
        /// </summary>
        public static void close_form_notify_icon()
        {
            if (active_setup_form == null)
            {
                return;
            }

            active_setup_form.close_notify_icon();
        }

        /// <summary>
        /// Static entry point that leaves only the open-tool menu item usable.
        /// </summary>
        public static void form_notify_icon_show_open_only()
        {
            if (active_setup_form == null)
            {
                return;
            }
            active_setup_form.notify_icon_show_open_only();
        }

        /// <summary>
        /// InitializeComponent must run first, because _setup_notifyicon fills the notify icon it
        /// creates; the form is published only after its child forms exist.
        /// </summary>
        public SetupForm()
        {
            InitializeComponent();
            _setup_notifyicon();

            _create_child_form();
            active_setup_form = this;
        }

        /// <summary>
        /// Menu item configuration, including those which are not shown in the notify icon menu.
        /// </summary>
        private class MenuItem
        {
            /// <summary>
            /// Localization key; it is also the key under which the built item is stored in
            /// menu_strip_item_dict.
            /// </summary>
            public string resource_id;
            public Image img;
            public EventHandler handler;
            /// <summary>
            /// Initial visibility only; update_notifyicon_with_device_state later sets Visible on
            /// the connect and disconnect items.
            /// </summary>
            public bool visible;

            public MenuItem(string id, Image i_img, EventHandler e_handler, bool is_shown)
            {
                resource_id = id;
                img = i_img;
                handler = e_handler;
                visible = is_shown;
            }
        }

        private List<MenuItem> menu_strip_items = null;
        private Dictionary<string, ToolStripMenuItem> menu_strip_item_dict = new Dictionary<string, ToolStripMenuItem>();


        private void _setup_notifyicon()
        {
            // List order is menu order; the connect item starts hidden while the disconnect item
            // stands in its place until the device state is known.
            menu_strip_items = new List<MenuItem> {
                new MenuItem("MENU_STRIP_DISCONNECT_DEVICE", null, IconMenu_disconnect_device_Click, true),
                new MenuItem("MENU_STRIP_CONNECT_DEVICE", null, IconMenu_connect_device_Click, false),
                new MenuItem("MENU_STRIP_SEPARATOR", null, null, true),

                new MenuItem("COMMON_FORM_MEETING_MODE", null, IconMenu_meeting_mode_Click, true),
                new MenuItem("MENU_STRIP_SEPARATOR", null, null, true),

                new MenuItem("COMMON_FORM_MUSIC_MODE", null, IconMenu_music_mode_Click, true),
                new MenuItem("MENU_STRIP_SEPARATOR", null, null, true),

                new MenuItem("MENU_STRIP_OPEN_TOOL", null, IconMenu_open_tool_Click, true),
                new MenuItem("MENU_STRIP_SEPARATOR", null, null, true),

                new MenuItem("MENU_STRIP_SETUP", null, IconMenu_setting_Click, true),
                new MenuItem("MENU_STRIP_SEPARATOR", null, null, true),

                new MenuItem("MENU_STRIP_MORE", null, IconMenu_more_info_Click, true),
                new MenuItem("MENU_STRIP_SEPARATOR", null, null, true),

                new MenuItem("MENU_STRIP_EXIT", null, IconMenu_exit_Click, true),
                };

            // Replaces the tooltip text set in the designer.
            notifyIcon_choice.Text = AppUtil.get_app_info();

            this.notifyIcon_choice.ContextMenuStrip = new ContextMenuStrip();

            this.notifyIcon_choice.ContextMenuStrip.Font = new Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // An entry becomes a separator when its localized title is exactly "-", whatever its
            // id, and separators are not stored in the dictionary; the seven ids looked up later
            // must therefore localize to something else.
            foreach (var item in menu_strip_items)
            {
                string item_title = LocalizationManager.get_localized_string(item.resource_id);
                if (item_title == "-")
                {
                    this.notifyIcon_choice.ContextMenuStrip.Items.Add(new ToolStripSeparator());
                    continue;
                }

                var new_item = new ToolStripMenuItem(item_title, item.img, item.handler);
                new_item.Visible = item.visible;
                menu_strip_item_dict[item.resource_id] = new_item;

                this.notifyIcon_choice.ContextMenuStrip.Items.Add(new_item);
            }
        }

        /// <summary>
        /// Update notify icon state base on device state and play mode.
        /// </summary>
        public void update_notifyicon_with_device_state()
        {
            // The play mode is re-read here, so a value set by a menu click is replaced by what
            // the system reports.
            _play_mode = BTSystemUtil.get_play_mode();

            eLogger.Verbose($"notify icon play mode:{_play_mode}");

            // Example: when connected in MusicMode, Disconnect is shown, Connect is hidden, both
            // mode items are enabled, Music is checked and Meeting is unchecked; when
            // disconnected, Connect is shown and both mode items are disabled and unchecked.
            menu_strip_item_dict["MENU_STRIP_DISCONNECT_DEVICE"].Visible = _is_device_connected;
            menu_strip_item_dict["MENU_STRIP_CONNECT_DEVICE"].Visible = !_is_device_connected;

            menu_strip_item_dict["COMMON_FORM_MEETING_MODE"].Enabled = _is_device_connected;
            menu_strip_item_dict["COMMON_FORM_MUSIC_MODE"].Enabled = _is_device_connected;

            if (_is_device_connected)
            {
                menu_strip_item_dict["COMMON_FORM_MEETING_MODE"].Checked = _play_mode == PlayMode.MeetingMode;
                menu_strip_item_dict["COMMON_FORM_MUSIC_MODE"].Checked = _play_mode == PlayMode.MusicMode;
            }
            else
            {
                menu_strip_item_dict["COMMON_FORM_MEETING_MODE"].Checked = false;
                menu_strip_item_dict["COMMON_FORM_MUSIC_MODE"].Checked = false;
            }

            // In WindowMode a child window is already showing, so the connect item, which switches
            // to that mode, is greyed out.
            if (operation_mode == FormOperationMode.WindowMode)
            {
                menu_strip_item_dict["MENU_STRIP_CONNECT_DEVICE"].Enabled = false;
            }
            else
            {
                menu_strip_item_dict["MENU_STRIP_CONNECT_DEVICE"].Enabled = true;
            }


            eLogger.Verbose($"The current play mode is {_play_mode}");
        }

        /// <summary>
        /// Check system to set setup form base state.
        /// </summary>
        private void _update_system_state()
        {
            eLogger.Verbose("_update_system_state()");
            // Runs the CheckSystemState job on the calling thread, and the adapter, connection and
            // play-mode reads happen only after it returns.
            _run_job("CheckSystemState");
            _is_adapter_active = BTSystemUtil.is_adapter_active();
            _is_device_connected = BTSystemUtil.is_device_connected();
            _play_mode = BTSystemUtil.get_play_mode();
        }


        private void SetupForm_Shown(object sender, EventArgs e)
        {
        }

        private void _check_software_version()
        {
            // ShowDialog blocks the caller until the version form closes.
            SoftwareVersionForm version_frm = new SoftwareVersionForm();
            version_frm.mode = SoftwareCheckMode.Automatic;
            version_frm.ShowDialog();
        }

        /// <summary>
        /// Incremented on the UI thread in WndProc and polled without a lock by
        /// _refresh_device_status2; uint arithmetic is unchecked by default, so the counter wraps
        /// to 0 after its maximum.
        /// </summary>
        private uint _dev_change_count = 0;
        /// <summary>
        /// Baseline recorded by set_refresh_device_status(false).
        /// </summary>
        private uint _dev_change_start_point = 0;
        /// <summary>
        /// Registration uses the window handle, which exists by the time Load runs. The state is
        /// read and the menu drawn before the BLE cleanup job starts on work_thread, so guarded
        /// menu items show the wait message until that job ends.
        /// </summary>
        private void SetupForm_Load(object sender, EventArgs e)
        {
            eLogger.Verbose($"{Name}.Load()");

            register_bt_notification();
            SharedStorage.set_data("Bt_Auto_Start_Enabled", true);
            _update_system_state();
            update_notifyicon_with_device_state();

            // Starts in the background; Load carries on without waiting for it.
            _remove_ble_pair_info();

            // Enforce all owned form to show operation.
            ((SwitchForm2)(this._owned_form_dict["SwitchForm2"])).make_it_invisible();
            // Show followed at once by Hide takes each form through its first showing, which
            // creates its window handle, before any later Show; the make_it_invisible and
            // make_it_visible calls wrap that step.
            _owned_form_dict["SwitchForm2"].Show();
            _owned_form_dict["SwitchForm2"].Hide();
            ((SwitchForm2)(this._owned_form_dict["SwitchForm2"])).make_it_visible();

            ((PairForm2)(this._owned_form_dict["PairForm2"])).make_it_invisible();
            _owned_form_dict["PairForm2"].Show();
            _owned_form_dict["PairForm2"].Hide();
            ((PairForm2)(this._owned_form_dict["PairForm2"])).make_it_visible();

            // A form stays on screen only in WindowMode: SwitchForm2 when a device is connected,
            // PairForm2 otherwise.
            if (operation_mode == FormOperationMode.WindowMode)
            {

                if (_is_device_connected)
                {
                    _owned_form_dict["SwitchForm2"].Show();
                }
                else
                {
                    _owned_form_dict["PairForm2"].Show();
                }
            }

            // The icon appears only now, after the menu has been drawn from the state read above.
            if (notifyIcon_choice != null)
            {
                notifyIcon_choice.Visible = true;
            }
        }

        /// <summary>
        /// Call damain function depend on the param.
        /// </summary>
        /// <param name="param"></param>
        public void update_ui(object[] param)
        {
            if (is_ui_updatable == false)
            {
                return;
            }

            // Calls the public method of this form named by param[0], passing the remaining
            // elements as arguments; for example, {"switch_mode", FormOperationMode.WindowMode}
            // calls switch_mode(WindowMode). The argument count and types must fit the method, and
            // the call runs on whichever thread called update_ui.
            var func_name = param[0].ToString();
            Type form_type = this.GetType();

            eLogger.Verbose($"Calling Ui function:{func_name}");

            // GetMethod(string) finds only public methods, so the name of a private method is
            // logged as missing.
            MethodInfo mi = form_type.GetMethod(func_name);
            if (null == mi)
            {
                eLogger.Error($"Missing func:{func_name} in {Name}");
                return;
            }
            // An array holding only the name yields no arguments.
            mi.Invoke(this, param.Skip(1).Take(param.Length - 1).ToArray());
        }

        private void SetupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the device-interface registration made in Load.
            UnregisterNotification();
        }


        /// <summary>
        /// Starts the PairDevice job on a worker thread with the UI attached, or shows the wait
        /// message if an earlier work_thread job is still running.
        /// </summary>
        private void IconMenu_pair_device_Click(object sender, EventArgs e)
        {
            if (work_thread != null && work_thread.IsAlive)
            {
                _show_wait_message();
                return;
            }

            // job_name is set before Start, because _run_job_thread reads it only once the thread
            // runs.
            work_thread = new Thread(_run_job_thread);
            job_name = "PairDevice";
            work_thread.Start(this);
        }

        /// <summary>
        /// Disconnect bt system event handler.
        /// </summary>
        private void IconMenu_disconnect_device_Click(object sender, EventArgs e)
        {
            (this._owned_form_dict["SwitchForm2"] as SwitchForm2).lock_form();
            // SwitchForm2 is locked first; then the disconnect event is sent and the
            // DisconnectDevice job runs on the UI thread, which waits for it to finish.
            DataUtil.send_connectivity_event(false);

            _run_job("DisconnectDevice");
        }

        private void IconMenu_connect_device_Click(object sender, EventArgs e)
        {
            //Close current active form.
            if (current_form_shown != null && current_form_shown.Visible == true)
            {
                current_form_shown.Visible = false;
                current_form_shown.ShowInTaskbar = false;
                current_form_shown.Close();
            }

            // switch_mode disables this item again in WindowMode through
            // update_notifyicon_with_device_state; setting it here greys the item out before the
            // switch.
            menu_strip_item_dict["MENU_STRIP_CONNECT_DEVICE"].Enabled = false;

            switch_mode(FormOperationMode.WindowMode);

            // When nothing is connected, the PairForm2 connect-button handler is called directly
            // with a null sender and null args, as if the user had pressed it.
            if (_is_device_connected == false)
            {
                (_owned_form_dict["PairForm2"] as PairForm2).btn_connect_MouseClick(null, null);
            }
        }

        private void IconMenu_music_mode_Click(object sender, EventArgs e)
        {
            eLogger.Verbose($"{sender}");

            // Same work_thread guard as the other job starters.
            if (work_thread != null && work_thread.IsAlive)
            {
                _show_wait_message();
                return;
            }

            lbl_msg.Text = "Setting music mode...";
            eLogger.Information(lbl_msg.Text);

            _play_mode = PlayMode.MusicMode;
            // The requested mode is stored in both _play_mode and SharedStorage before
            // _handle_set_mode_event sends it and runs SetMode.
            SharedStorage.set_data("Play_Mode", PlayMode.MusicMode);
            _handle_set_mode_event();
        }

        /// <summary>
        /// Follows the same steps as the music handler, with MeetingMode.
        /// </summary>
        private void IconMenu_meeting_mode_Click(object sender, EventArgs e)
        {
            eLogger.Verbose($"{sender}");

            if (work_thread != null && work_thread.IsAlive)
            {
                _show_wait_message();
                return;
            }

            lbl_msg.Text = "Setting meeting mode...";
            eLogger.Information(lbl_msg.Text);

            _play_mode = PlayMode.MeetingMode;
            SharedStorage.set_data("Play_Mode", PlayMode.MeetingMode);
            _handle_set_mode_event();
        }

        private void IconMenu_more_info_Click(object sender, EventArgs e)
        {
            // Routes to the info button of whichever child form is visible, checking PairForm2
            // first, and brings that form forward; only when neither is visible does it open
            // InfoForm2 as a full-screen modal dialog.
            if (this._owned_form_dict["PairForm2"].Visible == true)
            {
                (this._owned_form_dict["PairForm2"] as PairForm2).btn_info_MouseClick(null, null);
                this._owned_form_dict["PairForm2"].Activate();
                return;
            }

            if (this._owned_form_dict["SwitchForm2"].Visible == true)
            {
                (this._owned_form_dict["SwitchForm2"] as SwitchForm2).btn_info_MouseClick(null, null);
                this._owned_form_dict["SwitchForm2"].Activate();
                return;
            }

            if (current_form_shown != null && current_form_shown.Visible == true)
            {
                current_form_shown.Hide();
                current_form_shown.Close();
            }

            //and just support show in full screen
            current_form_shown = new InfoForm2();
            (current_form_shown as InfoForm2).show_in_full_screen();
            // ShowDialog blocks this handler until the dialog closes; current_form_shown keeps the
            // reference afterwards.
            current_form_shown.ShowDialog();
        }

        /// <summary>
        /// Uses the same routing as the more-info handler, ending with a full-screen SettingForm.
        /// </summary>
        private void IconMenu_setting_Click(object sender, EventArgs e)
        {
            if (this._owned_form_dict["PairForm2"].Visible == true)
            {
                (this._owned_form_dict["PairForm2"] as PairForm2).btn_setting_MouseClick(null, null);
                this._owned_form_dict["PairForm2"].Activate();
                return;
            }

            if (this._owned_form_dict["SwitchForm2"].Visible == true)
            {
                (this._owned_form_dict["SwitchForm2"] as SwitchForm2).btn_setting_MouseClick(null, null);
                this._owned_form_dict["SwitchForm2"].Activate();
                return;
            }

            if (current_form_shown != null && current_form_shown.Visible == true)
            {
                current_form_shown.Hide();
                current_form_shown.Close();
            }

            current_form_shown = new SettingForm();
            (current_form_shown as SettingForm).show_in_full_screen();
            current_form_shown.ShowDialog();
        }

        /// <summary>
        /// Shared by the open-tool menu item, a left double-click on the icon and the show-up
        /// message in WndProc. It closes any standalone form, shows the child form matching the
        /// connection state and, while a download is in progress, also brings up the upgrade form.
        /// </summary>
        private void handle_icon_open_operation()
        {
            if (current_form_shown != null && current_form_shown.Visible == true)
            {
                current_form_shown.Visible = false;
                current_form_shown.ShowInTaskbar = false;
                current_form_shown.Close();
            }

            switch_mode(FormOperationMode.WindowMode);

            if (SoftwareUpgradeForm.is_download_in_process() == true)
            {
                SoftwareUpgradeForm.show();
            }
        }
        private void IconMenu_open_tool_Click(object sender, EventArgs e)
        {
            handle_icon_open_operation();
        }

        /// <summary>
        /// Close notify icon, must be called in the current process or deadlock occurs.
        /// </summary>
        public void close_notify_icon()
        {
            // Invoke runs the block on the UI thread and waits for it. The field is null
            // afterwards, so later code that uses notifyIcon_choice must allow for null, as Load
            // does.
            this.Invoke(new MethodInvoker(() =>
            {
                notifyIcon_choice.Visible = false;
                notifyIcon_choice.Dispose();
                notifyIcon_choice = null;

            }));
        }
        public void notify_icon_show_open_only()
        {
            // Disables every stored menu item except the open-tool item.
            this.Invoke(new MethodInvoker(() =>
            {
                menu_strip_item_dict["MENU_STRIP_DISCONNECT_DEVICE"].Enabled = false;
                menu_strip_item_dict["MENU_STRIP_CONNECT_DEVICE"].Enabled = false;
                menu_strip_item_dict["COMMON_FORM_MEETING_MODE"].Enabled = false;
                menu_strip_item_dict["COMMON_FORM_MUSIC_MODE"].Enabled = false;
                menu_strip_item_dict["MENU_STRIP_SETUP"].Enabled = false;
                menu_strip_item_dict["MENU_STRIP_MORE"].Enabled = false;
                menu_strip_item_dict["MENU_STRIP_EXIT"].Enabled = false;
            }));
        }
        private void IconMenu_exit_Click(object sender, EventArgs e)
        {
            eLogger.Verbose($"{sender}");

            (this._owned_form_dict["PairForm2"] as PairForm2).stop_job(); //must stop the job
            // The shared flag is set and is_app_exit_enabled raised before the icon is removed, so
            // WndProc ignores show-up and device messages during shutdown.
            SharedStorage.set_data("Application_Exit", true);
            this.is_app_exit_enabled = true;
            close_notify_icon();
            // Application.Exit closes the forms and ends the message loops, but it returns and
            // does not stop other foreground threads such as work_thread; Environment.Exit below
            // ends the process regardless.
            Application.Exit();
            
            Environment.Exit(0); //Force to exit
        }


        private void SetupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// The mode event is sent before the SetMode job runs. Only on success is the menu
        /// refreshed and a ModeForm shown; on failure nothing is shown and _play_mode keeps the
        /// requested value until the next state read.
        /// </summary>
        private void _handle_set_mode_event()
        {
            DataUtil.send_mode_event(_play_mode);
            var ret = _run_job("SetMode");

            if (CommonUtility.is_ret_json_failed(ret) == false)
            {
                update_notifyicon_with_device_state();

                ModeForm mode_form = new ModeForm(_play_mode);
                mode_form.Show();
            }
        }

        /// <summary>
        /// Remove iulfie native BLE connected device pair info.
        /// </summary>
        private void _remove_ble_pair_info()
        {
            // Overwrites work_thread, so for the length of this job the guarded menu handlers show
            // the wait message.
            work_thread = new Thread(_run_job_thread);
            job_name = "RemoveBLEPairInfo";
            work_thread.Start(this);
        }
        private void _show_wait_message()
        {
            MessageBox.Show("The last operation is not completed.\nPlease wait a while", "AlleTec",
                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public void show_notify_icon_context_menu()
        {
            // Skips the menu if a left double-click was stamped less than 400 get_epoch_time units
            // before this check; for example, a stamp at 1000 and a check at 1250 give 250 < 400,
            // so the menu stays closed and the double-click's open action wins.
            if (CommonUtility.get_epoch_time() - _last_notify_double_click_time < 400)
            {
                return;
            }

            // Called from a worker thread, while the menu must be shown from the UI thread, so the
            // call is marshalled there.
            this.Invoke(new MethodInvoker(() =>
            {
                // A left click opens, at the pointer, the same menu as a right click.
                this.notifyIcon_choice.ContextMenuStrip.Show(Cursor.Position);
            }));
        }
        /// <summary>
        /// Runs on its own thread and waits 400 ms, which gives the second click of a double-click
        /// time to set the timestamp first while the UI thread stays free.
        /// </summary>
        private static void start_notifyIcon_choice_click_thread(object obj)
        {
            SetupForm _this = obj as SetupForm;
            Thread.Sleep(400);
            _this.show_notify_icon_context_menu();
        }

        /// <summary>
        /// Starts the same delayed-menu thread as a left mouse click does.
        /// </summary>
        private void notifyIcon_choice_Click(object sender, EventArgs e)
        {
            Thread show_up_thread = new Thread(start_notifyIcon_choice_click_thread);
            show_up_thread.Start(this);
        }

        private void lbl_msg_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Mode switch operation.
        /// </summary>
        /// <param name="op_mode"></param>
        public void switch_mode(FormOperationMode op_mode)
        {
            // operation_mode is stored before the menu is refreshed, because the connect item's
            // Enabled state is derived from it; any value other than the two handled modes only
            // updates the menu.
            eLogger.Information($"Change to {op_mode}");

            operation_mode = op_mode;
            update_notifyicon_with_device_state();

            switch (op_mode)
            {
                case FormOperationMode.HotkeyMode:
                    _switch_to_hotkey_mode();
                    break;

                case FormOperationMode.WindowMode:
                    _switch_to_window_mode();
                    break;

            }
        }

        public void update_child_form_location(Point pos)
        {
            // The stored position is applied the next time _switch_to_window_mode shows a child
            // form.
            last_form_location = pos;
        }

        /// <summary>
        /// Shows the child form that matches the connection state and hides the other. The form
        /// shown takes the other form's position if that one is visible, otherwise the stored
        /// position; Point.Empty means none. Example: PairForm2 visible at (200, 150) and a device
        /// now connected puts SwitchForm2 at (200, 150).
        /// </summary>
        private void _switch_to_window_mode()
        {
            if (_is_device_connected)
            {
                (this._owned_form_dict["SwitchForm2"] as SwitchForm2).update_device_info();
                (this._owned_form_dict["SwitchForm2"] as SwitchForm2).unlock_form();
                if (_owned_form_dict["PairForm2"].Visible == true)
                {
                    last_form_location = this._owned_form_dict["PairForm2"].Location;
                }

                if (last_form_location != Point.Empty)
                {
                    this._owned_form_dict["SwitchForm2"].Location = last_form_location;
                }
                // The new form is shown and activated before the old one is hidden, so a child
                // window stays on screen throughout the swap.
                this._owned_form_dict["SwitchForm2"].Show();
                this._owned_form_dict["SwitchForm2"].Activate();
                this._owned_form_dict["PairForm2"].Hide();
            }
            else
            {
                (this._owned_form_dict["PairForm2"] as PairForm2).unlock_form();

                if (_owned_form_dict["SwitchForm2"].Visible == true)
                {
                    last_form_location = this._owned_form_dict["SwitchForm2"].Location;
                }

                if (last_form_location != Point.Empty)
                {
                    this._owned_form_dict["PairForm2"].Location = last_form_location;
                }
                this._owned_form_dict["PairForm2"].Show();
                this._owned_form_dict["PairForm2"].Activate();
                this._owned_form_dict["SwitchForm2"].Hide();
            }
        }

        /// <summary>
        /// Hides every visible child form; last_form_location keeps the position of the last
        /// visible one in dictionary order, for the next WindowMode.
        /// </summary>
        private void _switch_to_hotkey_mode()
        {

            foreach (var form in this._owned_form_dict.Values)
            {
                if (form.Visible == true)
                {
                    last_form_location = form.Location;
                    form.Hide();
                }
            }
        }

        /// <summary>
        /// For some scenario, such as job, it's can't invoked by the thread, 
        /// we need this funcion to switch to window mode.
        /// </summary>
        public void switch_window_mode()
        {
            // Lets worker threads reach switch_mode: Invoke runs it on the UI thread and waits for
            // it to finish.
            this.Invoke(new MethodInvoker(() =>
            {
                switch_mode(FormOperationMode.WindowMode);
            }));
        }
        private static void _swith_window_mode_thread(object obj)
        {
            (obj as SetupForm).switch_window_mode();
        }

        public void update_notifyicon_with_device_state_async()
        {
            // Invoke makes the caller wait until the menu update has finished on the UI thread.
            this.Invoke(new MethodInvoker(() =>
            {
                update_notifyicon_with_device_state();
            }));
        }

        /// <summary>
        /// Thread entry point that receives the form as its argument.
        /// </summary>
        public static void update_notifyicon_with_device_state_thread(object obj)
        {
            (obj as SetupForm).update_notifyicon_with_device_state_async();
        }

        /// <summary>
        /// override wndproc to handle all message.
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Once exit has started, messages are only passed on to base.WndProc.
            if (is_app_exit_enabled == false)
            {
                if (m.Msg == message_show_up_Id)
                {
                    handle_icon_open_operation();
                }
                else if (m.Msg == 537) //WM_DEVICECHANGE = 537
                {
                    // Only DBT_DEVNODES_CHANGED is counted; other device-change codes go straight
                    // to default handling.
                    switch (m.WParam.ToInt32())
                    {
                        case 0x0007: //DBT_DEVNODES_CHANGED = 7
                            _dev_change_count += 1;
                            eLogger.Verbose($"[{_dev_change_count:N0}] Device node change message received.");

                            // This flag is false while a refresh runs, so a burst of messages only
                            // raises the counter, and the running refresh's polling loop picks
                            // that up.
                            if (_is_refresh_device_status_enabled == true)
                            {
                                start_refresh_device_status();
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            // Every message, whether handled here or not, reaches the default window procedure.
            base.WndProc(ref m);
        }

        private void register_bt_notification()
        {
            // Device-interface class for which notifications are requested for this window.
            Guid guid_bt = new Guid("0850302A-B344-4fda-9BE9-90576B8D46F0");
            RegisterNotification(guid_bt);
        }

        /// <summary>
        /// Builds a DEV_BROADCAST_DEVICEINTERFACE filter for the given class in unmanaged memory,
        /// with dbcc_size set to the marshalled size, and registers this form's window handle for
        /// it; flag 0 selects delivery to a window handle. The returned handle is kept for
        /// UnregisterNotification.
        /// </summary>
        private void RegisterNotification(Guid guid)
        {
            Dbt.DEV_BROADCAST_DEVICEINTERFACE devBroadcastDeviceInterface = new Dbt.DEV_BROADCAST_DEVICEINTERFACE();
            int size = Marshal.SizeOf(devBroadcastDeviceInterface);
            devBroadcastDeviceInterface.dbcc_size = size;
            devBroadcastDeviceInterface.dbcc_devicetype = Dbt.DBT_DEVTYP_DEVICEINTERFACE;
            devBroadcastDeviceInterface.dbcc_reserved = 0;
            devBroadcastDeviceInterface.dbcc_classguid = guid;

            IntPtr devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(devBroadcastDeviceInterface, devBroadcastDeviceInterfaceBuffer, true);

            m_hNotifyDevNode = Dbt.RegisterDeviceNotification(this.Handle, devBroadcastDeviceInterfaceBuffer, 0);

            Marshal.PtrToStructure(devBroadcastDeviceInterfaceBuffer, devBroadcastDeviceInterface);
            Marshal.FreeHGlobal(devBroadcastDeviceInterfaceBuffer);
        }

        private void UnregisterNotification()
        {
            // Uses the handle saved by RegisterNotification.
            Dbt.UnregisterDeviceNotification(m_hNotifyDevNode);
        }

        /// <summary>
        /// Each call starts a new thread, which exits at once if another refresh holds ui_sp.
        /// </summary>
        public void start_refresh_device_status()
        {
            Thread refresh_device_status = new Thread(refresh_device_status_thread2);
            refresh_device_status.Start(this);
        }

        private static void refresh_device_status_thread(object obj)
        {
            bool lockTaken = false;
            // Uses the same lock pattern as refresh_device_status_thread2, but refreshes once
            // without waiting for changes to settle.
            ui_sp.TryEnter(ref lockTaken);
            if (lockTaken == false)
            {
                LogService.LogManager.elogger.Verbose("Discard refresh device status thread.");
                return;
            }

            LogService.LogManager.elogger.Verbose("Execute refresh device status thread.");
            (obj as SetupForm)._refresh_device_status();

            if (lockTaken == true)
            {
                ui_sp.Exit();
            }
        }

        private static void refresh_device_status_thread2(object obj)
        {
            bool lockTaken = false;
            // TryEnter without a timeout does not wait; lockTaken stays false if another refresh
            // holds the lock.
            ui_sp.TryEnter(ref lockTaken);
            if (lockTaken == false)
            {
                LogService.LogManager.elogger.Verbose("Discard refresh device status thread.");
                return;
            }

            LogService.LogManager.elogger.Verbose("Execute refresh device status thread.");
            (obj as SetupForm)._refresh_device_status2();

            ui_sp.Exit();
        }

        /// <summary>
        /// Polls the counter once a second and stops only after a full second with no new change,
        /// then re-reads state, re-enables refresh and redraws on the UI thread. Example: changes
        /// at 0 s, 0.5 s and 1.4 s end the loop at the 3 s check.
        /// </summary>
        public void _refresh_device_status2()
        {
            _is_refresh_device_status_enabled = false;
            eLogger.Information("Start refresh device status2 thread.");

            uint last_dev_change_count;

            do
            {
                last_dev_change_count = _dev_change_count;
                Thread.Sleep(1000);
            }
            while (last_dev_change_count != _dev_change_count);

            eLogger.Information("No new device change in last 0.5 second.");

            _update_system_state();
            // Refresh is re-enabled before the UI update, even after an earlier
            // set_refresh_device_status(false), so a change arriving during the redraw starts a
            // new refresh.
            _is_refresh_device_status_enabled = true;

            // Invoke waits for the UI thread while the calling thread still holds ui_sp, so the
            // lock also covers the redraw.
            this.Invoke(new MethodInvoker(() =>
            {
                switch_mode(operation_mode);
            }));
        }

        public void _refresh_device_status()
        {
            _update_system_state();

            this.Invoke(new MethodInvoker(() =>
            {
                switch_mode(operation_mode);
            }));
        }

        /// <summary>
        /// Hides the menu both before and after switching to WindowMode.
        /// </summary>
        private void notifyIcon_choice_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            notifyIcon_choice.ContextMenuStrip.Hide();
            switch_mode(FormOperationMode.WindowMode);
            notifyIcon_choice.ContextMenuStrip.Hide();
        }

        private void notifyIcon_choice_DoubleClick(object sender, EventArgs e)
        {
            // The timestamp is written first so that a pending single-click menu is suppressed,
            // then the tool opens.
            _last_notify_double_click_time = CommonUtility.get_epoch_time();
            handle_icon_open_operation();
        }

        private void notifyIcon_choice_MouseClick(object sender, MouseEventArgs e)
        {
            // Right clicks are left to the menu that NotifyIcon opens itself; a left click starts
            // the delayed-menu thread instead, so a double-click can cancel it.
            if (e.Button == MouseButtons.Right)
            {
                return;
            }

            Thread show_up_thread = new Thread(start_notifyIcon_choice_click_thread);
            show_up_thread.Start(this);
        }

        private void notifyIcon_choice_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                return;
            }

            // The stamp must be written before the delayed single-click thread checks it, and that
            // thread's 400 ms sleep allows time for this.
            _last_notify_double_click_time = CommonUtility.get_epoch_time();
            handle_icon_open_operation();
        }
    }
}
