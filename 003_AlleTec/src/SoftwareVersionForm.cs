using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BQCommonUtil;
using Newtonsoft.Json.Linq;

namespace AlleTec
{
    /// <summary>
    /// Runs the CheckSoftwareVersion job when it loads. A new version shows Download and Later; a
    /// forced upgrade also says that declining closes the program. In Automatic mode the form closes
    /// itself unseen when the version is the latest or the check failed; in Manual mode the latest
    /// version is reported with a Close button.
    /// </summary>
    public partial class SoftwareVersionForm : Form
    {
        private Serilog.Core.Logger eLogger = LogService.LogManager.elogger;
        private Dictionary<string, string> _control_txt_dict = new Dictionary<string, string>();
        private RectShapeBtnWrapper3 _btn_download;
        private RectShapeBtnWrapper3 _btn_later;
        private RectShapeBtnWrapper3 _btn_close;
        private string _version_status = string.Empty;

        public SoftwareCheckMode mode { get; set; } = SoftwareCheckMode.Automatic;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; //turn on WS_EX_COMPOSITED.
                return cp;
            }
        }

        public SoftwareVersionForm()
        {
            InitializeComponent();

            GUICommonUtility.round_control_corner(this, 20);
            GUICommonUtility.set_all_text_Box_like_as_label(this);
            _consturct_txt_dict();
            _associate_ctrl_as_btn();

            FormMoverFactory.register_mover(this, 0);
            FormBorderFactory.register_round_border_helper(this, GUICommonUtility.get_default_border_color());
        }

        private void _consturct_txt_dict()
        {
            string[] control_name_list = {
                "SOFTWARE_VERSION_FORM_ALREADY_LATEST_VERSION",
                "SOFTWARE_VERSION_FORM_NEW_VERSION_AVAILABLE",
                "SOFTWARE_VERSION_FORM_FORCE_UPGRADE",
                "COMMON_FORM_DOWNLOAD",
                "COMMON_FORM_LATER",
                "COMMON_FORM_CLOSE",
            };

            foreach (string item in control_name_list)
            {
                _control_txt_dict[item] = LocalizationManager.get_localized_string(item);
            }

            tbx_download.Text = _control_txt_dict["COMMON_FORM_DOWNLOAD"];
            tbx_later.Text = _control_txt_dict["COMMON_FORM_LATER"];
            tbx_close.Text = _control_txt_dict["COMMON_FORM_CLOSE"];
        }

        private void _associate_ctrl_as_btn()
        {
            _btn_download = new RectShapeBtnWrapper3(rect_btn_download, new List<Control> { tbx_download }, BtnType.Primary, null);
            _btn_download.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(btn_download_Click);

            _btn_later = new RectShapeBtnWrapper3(rect_btn_later, new List<Control> { tbx_later }, BtnType.Secondary, null);
            _btn_later.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(btn_later_Click);

            _btn_close = new RectShapeBtnWrapper3(rect_btn_close, new List<Control> { tbx_close }, BtnType.Primary, null);
            _btn_close.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(btn_close_Click);

            new RectBtnMouseHelper(this, new List<RectShapeBtnWrapper3> { _btn_download, _btn_later, _btn_close });
        }

        /// <summary>
        /// The check runs before the window is shown; closing here ends ShowDialog.
        /// </summary>
        private void SoftwareVersionForm_Load(object sender, EventArgs e)
        {
            BQBTJobRunner job_runner = new BQBTJobRunner();
            job_runner.job_name = "CheckSoftwareVersion";
            JObject ret_val = job_runner.run();

            if (CommonUtility.is_ret_json_failed(ret_val))
            {
                eLogger.Information($"Software version check ({mode}) failed: {ret_val["Error"]}");
                Close();
                return;
            }

            _version_status = ret_val["Data"]["version_status"].ToString();
            string latest_version = "v" + ret_val["Data"]["latest_version"];

            if (_version_status == BQBTCheckSoftwareVersionWork.LATEST)
            {
                if (mode == SoftwareCheckMode.Automatic)
                {
                    Close();
                    return;
                }
                tbx_message.Text = _control_txt_dict["SOFTWARE_VERSION_FORM_ALREADY_LATEST_VERSION"] + Environment.NewLine + latest_version;
                _btn_download.hide();
                _btn_later.hide();
                return;
            }

            string message_key = "SOFTWARE_VERSION_FORM_NEW_VERSION_AVAILABLE";
            if (_version_status == BQBTCheckSoftwareVersionWork.FORCE_UPGRADE)
            {
                message_key = "SOFTWARE_VERSION_FORM_FORCE_UPGRADE";
            }
            tbx_message.Text = _control_txt_dict[message_key] + Environment.NewLine + latest_version;
            _btn_close.hide();
        }

        /// <summary>
        /// The upgrade form exits the program when the installer starts, so ShowDialog returns only
        /// after a cancelled or failed download; for a forced upgrade that counts as declining.
        /// </summary>
        private void btn_download_Click(object sender, MouseEventArgs e)
        {
            _btn_download.disable();
            _btn_later.disable();

            SoftwareUpgradeForm upgrade_form = new SoftwareUpgradeForm();
            upgrade_form.ShowDialog(this);

            if (_version_status == BQBTCheckSoftwareVersionWork.FORCE_UPGRADE)
            {
                _decline_forced_upgrade();
            }
            Close();
        }

        private void btn_later_Click(object sender, MouseEventArgs e)
        {
            _btn_download.disable();
            _btn_later.disable();

            if (_version_status == BQBTCheckSoftwareVersionWork.FORCE_UPGRADE)
            {
                _decline_forced_upgrade();
            }
            Close();
        }

        private void btn_close_Click(object sender, MouseEventArgs e)
        {
            _btn_close.disable();
            Close();
        }

        /// <summary>
        /// At start (no SetupForm yet) Program reads "Application_Exit" and stops; once the tray
        /// program runs, it exits here as the tray menu's exit does.
        /// </summary>
        private void _decline_forced_upgrade()
        {
            eLogger.Information("Forced upgrade declined, the program exits.");
            SharedStorage.set_data("Application_Exit", true);

            if (SetupForm.active_setup_form != null)
            {
                SetupForm.close_form_notify_icon();
                Application.Exit();
                Environment.Exit(0); //Force to exit
            }
        }
    }
}
