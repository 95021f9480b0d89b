using System;
using System.IO;
using System.Reflection;
using BQCommonUtil;
using LogService;
using Microsoft.Win32;

namespace AlleTec
{
    /// <summary>
    /// User settings, kept in the registry under HKCU\Software\AlleTec so they last between starts.
    /// </summary>
    public class SettingUtil
    {
        private const string SETTING_KEY_PATH = @"Software\AlleTec";
        private const string RUN_KEY_PATH = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string RUN_VALUE_NAME = "AlleTec";

        private const string USER_NOTICE_SETTING_VALUE = "User_Notice_Setting";
        private const string INSTALL_EVENT_SENT_VALUE = "Install_Event_Sent";
        private const string SERIAL_NUM_VALUE = "Serial_Num";
        private const string AUTO_START_BT_VALUE = "Auto_Start_BT";
        private const string LAST_CHECK_DATE_VALUE = "Last_Check_Date";

        private static object _read_value(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SETTING_KEY_PATH))
            {
                return key.GetValue(name);
            }
        }

        private static void _write_value(string name, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SETTING_KEY_PATH))
            {
                key.SetValue(name, value);
            }
        }

        private static string _get_executable_path()
        {
            return Assembly.GetExecutingAssembly().Location;
        }

        /// <summary>
        /// NotDefined until the user has answered the user experience program question.
        /// </summary>
        public static SettingValue get_user_notice_setting()
        {
            object raw_data = _read_value(USER_NOTICE_SETTING_VALUE);
            if (raw_data == null)
            {
                return SettingValue.NotDefined;
            }
            return (SettingValue)Convert.ToInt32(raw_data);
        }

        public static void set_user_notice_setting(SettingValue setting)
        {
            _write_value(USER_NOTICE_SETTING_VALUE, (int)setting);
        }

        /// <summary>
        /// The install event stays pending until it has been sent once. On the first start the
        /// consent is asked only after this call, so the event goes out on the first start after
        /// the user has agreed.
        /// </summary>
        public static void handle_install_event()
        {
            if (Convert.ToInt32(_read_value(INSTALL_EVENT_SENT_VALUE) ?? 0) == 1)
            {
                return;
            }

            if (DataUtil.send_install_event())
            {
                _write_value(INSTALL_EVENT_SENT_VALUE, 1);
                LogManager.elogger.Information("Install event sent.");
            }
        }

        /// <summary>
        /// Writes the Start menu shortcut again (an internet shortcut to the executable) when it has
        /// been removed. A host without a Start menu folder has nothing to restore.
        /// </summary>
        public static void restore_shortcut()
        {
            string programs_folder = Environment.GetFolderPath(Environment.SpecialFolder.Programs);
            if (string.IsNullOrEmpty(programs_folder))
            {
                LogManager.elogger.Information("No Start menu folder, no shortcut to restore.");
                return;
            }

            string shortcut_path = Path.Combine(programs_folder, AppUtil.get_product_info()["Product_Name"].ToString() + ".url");
            if (File.Exists(shortcut_path))
            {
                return;
            }

            Directory.CreateDirectory(programs_folder);
            string exe_path = _get_executable_path();
            File.WriteAllText(shortcut_path,
                "[InternetShortcut]\r\n" +
                "URL=" + new Uri(exe_path).AbsoluteUri + "\r\n");
            LogManager.elogger.Information($"Shortcut restored: {shortcut_path}");
        }

        /// <summary>
        /// An id made once on first use and kept afterwards.
        /// </summary>
        public static string get_serial_num()
        {
            string serial_num = _read_value(SERIAL_NUM_VALUE) as string;
            if (string.IsNullOrEmpty(serial_num))
            {
                serial_num = CommonUtility.get_new_guid();
                _write_value(SERIAL_NUM_VALUE, serial_num);
            }
            return serial_num;
        }

        /// <summary>
        /// The program starts with Windows while its path is in the user's Run key.
        /// </summary>
        public static bool is_auto_start_app_enabled()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RUN_KEY_PATH))
            {
                return key.GetValue(RUN_VALUE_NAME) != null;
            }
        }

        public static void set_auto_start_app(bool is_enabled)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RUN_KEY_PATH))
            {
                if (is_enabled)
                {
                    key.SetValue(RUN_VALUE_NAME, _get_executable_path());
                }
                else
                {
                    key.DeleteValue(RUN_VALUE_NAME, false);
                }
            }
        }

        /// <summary>
        /// Off until the user turns it on.
        /// </summary>
        public static bool is_auto_start_bt_enabled()
        {
            return Convert.ToInt32(_read_value(AUTO_START_BT_VALUE) ?? 0) == 1;
        }

        public static void set_auto_start_bt(bool is_enabled)
        {
            _write_value(AUTO_START_BT_VALUE, is_enabled ? 1 : 0);
        }

        /// <summary>
        /// Empty until the software version has been checked once.
        /// </summary>
        public static string get_last_check_date()
        {
            return (_read_value(LAST_CHECK_DATE_VALUE) as string) ?? string.Empty;
        }

        public static void set_last_check_date(string date)
        {
            _write_value(LAST_CHECK_DATE_VALUE, date);
        }
    }
}
