using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BQCommonUtil;

namespace AlleTec
{
    /// <summary>
    /// Runs the UpgradeSoftware job on a worker thread once shown, with the download progress in a
    /// ColorProgressBar. When the installer has started the program exits; Cancel stops the job and
    /// a stopped or failed job closes the form.
    /// </summary>
    public partial class SoftwareUpgradeForm : Form
    {
        /// <summary>
        /// The form whose download runs; null when none does.
        /// </summary>
        private static SoftwareUpgradeForm _downloading_form = null;

        private Serilog.Core.Logger eLogger = LogService.LogManager.elogger;
        private Dictionary<string, string> _control_txt_dict = new Dictionary<string, string>();
        private RectShapeBtnWrapper3 _btn_cancel;
        private BQBTJobRunner _job_runner = null;

        public static bool is_download_in_process()
        {
            return _downloading_form != null;
        }

        /// <summary>
        /// Brings the download window back to the front, showing it again if it was hidden.
        /// </summary>
        public static void show()
        {
            SoftwareUpgradeForm form = _downloading_form;
            form.Invoke(new MethodInvoker(() =>
            {
                if (!form.Visible)
                {
                    form.Show();
                }
                form.WindowState = FormWindowState.Normal;
                form.BringToFront();
                form.Activate();
            }));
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

        public SoftwareUpgradeForm()
        {
            InitializeComponent();

            GUICommonUtility.round_control_corner(this, 20);
            GUICommonUtility.set_all_text_Box_like_as_label(this);
            _update_control();
            _associate_ctrl_as_btn();

            FormMoverFactory.register_mover(this, 0);
            FormBorderFactory.register_round_border_helper(this, GUICommonUtility.get_default_border_color());
        }

        private void _update_control()
        {
            string[] control_name_list = {
                "SOFTWARE_UPGRADE_FORM_DOWNLOAD_IN_PROGRESS",
                "SOFTWARE_UPGRADE_FORM_AUTO_INSTALL",
                "COMMON_FORM_CANCEL",
            };

            foreach (string item in control_name_list)
            {
                _control_txt_dict[item] = LocalizationManager.get_localized_string(item);
            }

            tbx_download_in_progress.Text = _control_txt_dict["SOFTWARE_UPGRADE_FORM_DOWNLOAD_IN_PROGRESS"];
            tbx_auto_install.Text = _control_txt_dict["SOFTWARE_UPGRADE_FORM_AUTO_INSTALL"];
            tbx_cancel.Text = _control_txt_dict["COMMON_FORM_CANCEL"];
            update_download_progress(0);
        }

        private void _associate_ctrl_as_btn()
        {
            _btn_cancel = new RectShapeBtnWrapper3(rect_btn_cancel, new List<Control> { tbx_cancel }, BtnType.Secondary, null);
            _btn_cancel.mouse_click_handler = new RectShapeBtnWrapper3.handler_mouse_event_fp(btn_cancel_Click);

            new RectBtnMouseHelper(this, new List<RectShapeBtnWrapper3> { _btn_cancel });
        }

        /// <summary>
        /// param[0] names a public method of this form, the rest are its arguments; for example
        /// { "update_download_progress", 40L }.
        /// </summary>
        public void update_ui(object[] param)
        {
            string sub_ui_name = param[0].ToString();
            eLogger.Verbose("Calling Ui function:" + sub_ui_name);
            MethodInfo method = GetType().GetMethod(sub_ui_name);
            if (method != null)
            {
                method.Invoke(this, param.Skip(1).ToArray());
            }
        }

        public void update_download_progress(long percent)
        {
            pgb_download.Value = (int)percent;
            tbx_percent.Text = $"{percent}%";
        }

        private void SoftwareUpgradeForm_Shown(object sender, EventArgs e)
        {
            _downloading_form = this;
            _job_runner = new BQBTJobRunner();
            _job_runner.job_name = "UpgradeSoftware";
            _job_runner.set_ui(this);

            Thread job_thread = new Thread(_run_job_thread);
            job_thread.IsBackground = true;
            job_thread.Start();
        }

        private void _run_job_thread()
        {
            _job_runner.run();
            BeginInvoke(new MethodInvoker(_handle_job_done));
        }

        /// <summary>
        /// The job has started the installer on success, so the program makes way for it.
        /// </summary>
        private void _handle_job_done()
        {
            _downloading_form = null;

            if (CommonUtility.is_ret_json_failed(_job_runner.ret_val))
            {
                eLogger.Information($"Software upgrade ended without installing: {_job_runner.ret_val["Error"]}");
                Close();
                return;
            }

            eLogger.Information("Installer started, the program exits.");
            SharedStorage.set_data("Application_Exit", true);
            SetupForm.close_form_notify_icon();
            Environment.Exit(0); //Force to exit
        }

        private void btn_cancel_Click(object sender, MouseEventArgs e)
        {
            eLogger.Information("Software download cancelled.");
            _btn_cancel.disable();
            _job_runner.stop();
        }
    }
}
