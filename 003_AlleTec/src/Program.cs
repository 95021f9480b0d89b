/*
 * Starts the tray-style Windows Forms program and allows only one running instance, using a mutex
 * named after the executable's module name. The first instance sets up logging, shared storage,
 * the task runner and localization, and handles install events and shortcuts. It then shows the
 * version dialog and the user-notice dialog; either one can end startup. Otherwise it creates the
 * setup form hidden and runs a message loop with no main form. A later instance only posts a
 * registered message to the window titled "fenroLioSetupForm" and exits.
 */
using BQCommonUtil;
using LogService;
using Serilog.Core;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace AlleTec
{
    static class Program
    {
        /// <summary>
        /// Stays null until log_init runs, so it is used only in the mutex-owner branch of Main,
        /// after that call.
        /// </summary>
        private static Logger eLogger;

        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = false)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = false)]
        public static extern int SendMessage(IntPtr hWnd, uint wMsg, IntPtr wParam, IntPtr lParam);

        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = false)]
        public static extern int PostMessage(IntPtr hWnd, uint wMsg, IntPtr wParam, IntPtr lParam);

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern uint RegisterWindowMessage(string lpString);

        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = false)]
        private static extern bool SetProcessDPIAware();

        /// <summary>
        /// log innitial
        /// </summary>
        /// <returns></returns>
        private static void log_init()
        {
            JObject jproductInfo = AppUtil.get_product_info();
            // Builds LocalApplicationData + a fixed vendor folder + Product_Name + "\Logs"; a
            // missing Product_Name key makes the indexer return null and ToString throw.
            var strLogFolder = string.Concat(System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"\BenQ\", jproductInfo["Product_Name"].ToString(), @"\Logs");
            LogManager.log_init("information", strLogFolder);

            eLogger = LogManager.elogger;
        }

        /// <summary>
        /// get product version;
        /// </summary>
        /// <returns></returns>
        private static string get_product_version()
        {
            var versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

            // For example, ProductName "AlleTec" and ProductVersion "1.2.3" give "AlleTec v1.2.3",
            // which Main logs as the session banner.
            var strInfo = versionInfo.ProductName + " v" + versionInfo.ProductVersion;

            return strInfo;
        }

        /// <summary>
        /// 檢查軟體是否有更新的版本未升級
        /// </summary>
        private static void check_software_version()
        {
            SoftwareVersionForm form = new SoftwareVersionForm();
            form.mode = SoftwareCheckMode.Automatic;
            // ShowDialog blocks until the form closes; Main then looks for an "Application_Exit"
            // entry in SharedStorage to decide whether to stop.
            form.ShowDialog();
        }

        /// <summary>
        /// 首次打開主程式時，跳出user experience program的選項
        /// </summary>
        private static void check_user_experience_program()
        {
            SettingValue userNoticeSetting = SettingUtil.get_user_notice_setting();

            // The dialog appears only while the setting is NotDefined; afterwards it logs whatever
            // the form reports.
            if (SettingValue.NotDefined == userNoticeSetting)
            {
                UserNoticeForm uNoticeForm = new UserNoticeForm();

                uNoticeForm.ShowDialog();

                eLogger.Information($"User notice setting: {uNoticeForm.setting}");
            }
        }

        private static void _module_init()
        {
            // Runs after log_init and before check_software_version, which depends on
            // SharedStorage being ready for the Application_Exit check.
            SharedStorage.init();
            BQBTTaskRunner.init();
            LocalizationManager.init("AlleTec.LocalizationStrings", typeof(SetupForm).Assembly);
        }

        /// <summary>
        /// the main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // SetProcessDPIAware exists only from Windows Vista (major version 6) on, so it is
            // called only there.
            if (System.Environment.OSVersion.Version.Major >= 6)
            {
                SetProcessDPIAware();
            }

            if (false == CommonUtility.is_supported_os())
            {
                MessageBox.Show("Only support Windows 10 and Windows 11.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string strExecutableName = Assembly.GetEntryAssembly().ManifestModule.Name;
            // The using block keeps the single-instance mutex for the whole Application.Run and
            // releases it on every return path.
            using (MutexHandler mh = new MutexHandler(strExecutableName))
            {
                if (mh.is_mutex_created)
                {
                    log_init();
                    eLogger.Information("====================" + get_product_version() + "====================");

                    _module_init();

                    //Set some operation first.
                    SettingUtil.handle_install_event();
                    SettingUtil.restore_shortcut();

                    //check application version, if user not update then stop
                    eLogger.Verbose("Check software version");
                    check_software_version();

                    if (null != SharedStorage.get_data("Application_Exit"))
                        return;

                    //check user experience program is be selected, if user not select then stop
                    eLogger.Verbose("Check user experience program");
                    check_user_experience_program();

                    // Re-reads the setting: if the notice dialog closed without a choice, the
                    // value is still NotDefined and the program exits.
                    if (false == is_user_experience_selected())
                    {
                        return;
                    }

                    SetupForm setupForm = new SetupForm();

                    // Only the first argument is checked, and case-insensitively, so both "-w" and
                    // "-W" select WindowMode.
                    if (args.Length > 0 && args[0].ToUpper() == "-W")
                    {
                        eLogger.Information("Show in WindowMode.");

                        setupForm.operation_mode = FormOperationMode.WindowMode;
                    }

                    eLogger.Verbose("setup form show");
                    // Show followed by Hide creates the form's window handle, so it can receive
                    // messages, while nothing stays visible.
                    setupForm.Show();
                    eLogger.Verbose("setup form hide");
                    setupForm.Hide();

                    eLogger.Verbose("Application run");
                    // Runs with no main form, so the loop ends only when Application.Exit is
                    // called, not when a form closes.
                    Application.Run();
                }
                else
                {
                    // RegisterWindowMessage returns the same ID for the same string in every
                    // process, so both instances agree on it; if no window with that title exists,
                    // nothing is posted.
                    uint uMsg = RegisterWindowMessage("fenroLioShowUp");
                    IntPtr hWnd = FindWindow(null, "fenroLioSetupForm");
                    if (hWnd != IntPtr.Zero)
                        PostMessage(hWnd, uMsg, IntPtr.Zero, IntPtr.Zero);
                }
            }
        }

        static void show_test_form()
        {
        }

        private static bool is_user_experience_selected()
        {
            // Defaults to true; only a NotDefined setting returns false.
            bool isSelected = true;

            SettingValue userNoticeSetting = SettingUtil.get_user_notice_setting();

            if (SettingValue.NotDefined == userNoticeSetting)
            {
                isSelected = false;
            }

            return isSelected;
        }
    }
}
