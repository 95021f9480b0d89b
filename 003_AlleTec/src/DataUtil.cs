/*
 * Builds analytics events as JSON and sends them in the background, but only while the user notice
 * setting is enabled. Each send_* method starts from build_base_event. That call sets site,
 * language, category, version, model, platform and serial, and adds a hashed uid when a connected
 * device is stored. The method then sets the action "e_a" and name "e_n" before
 * send_event_to_server passes the object to a new thread. Two small helpers convert escaped
 * newlines and compute time differences.
 */
using BQCommonUtil;
using LogService;
using Newtonsoft.Json.Linq;
using System;
using System.Threading;

namespace AlleTec
{
    public class DataUtil
    {
        public static bool send_install_event()
        {
            bool send_ret = false;
            if (SettingValue.Enable == SettingUtil.get_user_notice_setting() )
            {
                LogManager.elogger.Verbose("Handle install event");
                JObject j_data = build_base_event();
                j_data["e_a"] = "nb_nb_firstlaunch";
                send_ret = send_event_to_server(j_data);
            }
            return send_ret;
        }

        public static bool send_mode_event(PlayMode mode)
        {
            bool send_ret = false;
            if (SettingValue.Enable == SettingUtil.get_user_notice_setting() )
            {
                LogManager.elogger.Verbose("Handle mode event");
                JObject j_data = build_base_event();
                j_data["e_a"] = "nb_mode";
                // Modes other than meeting and music leave "e_n" unset and still send the event.
                switch (mode)
                {
                    case PlayMode.MeetingMode:
                        j_data["e_n"] = "meeting";
                        break;
                    case PlayMode.MusicMode:
                        j_data["e_n"] = "music";
                        break;
                }
                send_ret = send_event_to_server(j_data);
            }
            return send_ret;
        }

        public static bool send_connectivity_event(bool is_connecting)
        {
            bool send_ret = false;
            if (SettingValue.Enable == SettingUtil.get_user_notice_setting())
            {
                LogManager.elogger.Verbose("Handle connectivity event");
                JObject j_data = build_base_event();
                j_data["e_a"] = "nb_connect";
                if (is_connecting)
                {
                    j_data["e_n"] = "connect";
                    // This overwrites any uid that build_base_event added, so connect events carry
                    // an empty uid.
                    j_data["uid"] = "";
                }
                else
                {
                    j_data["e_n"] = "disconnect";
                }
                send_ret = send_event_to_server(j_data);
            }
            return send_ret;
        }

        public static JObject build_base_event()
        {
            JObject j_data = new JObject
            {
                ["rec"] = "1",
            };

            // The site id is "3" when CommonUtility.is_in_cn is true and "6" otherwise.
            j_data["idsite"] = CommonUtility.is_in_cn() ? "3" : "6";
            j_data["lang"] = CommonUtility.get_culture_code();
            j_data["e_c"] = "nb_driver";
            add_uid_data(j_data);
            j_data["dimension12"] = AppUtil.get_production_version();
            j_data["dimension13"] = CommonUtility.get_system_model();
            j_data["dimension14"] = "Windows";
            j_data["dimension15"] = SettingUtil.get_serial_num();

            return j_data;
        }

        /// <summary>
        /// The uid is a GUID built from a hash of the stored device id's last 17 characters. Any
        /// exception, such as no stored device or a short id, is swallowed and leaves "uid" absent.
        /// </summary>
        private static void add_uid_data(JObject j_data)
        {
            try
            {
                var device = BQCommonUtil.SharedStorage.get_data(SharedStorageDefinition.CONNECTED_DEVICE_KEY);
                string addr_id = ((JObject)device)[SharedStorageDefinition.DEVICE_ID_VALUE_KEY].ToString();
                var uid = BQCommonUtil.CommonUtility.craft_guid(BQCommonUtil.CommonUtility.generate_hash(addr_id.Substring(addr_id.Length - 17, 17)));
                j_data["uid"] = uid;
            }
            catch (Exception)
            {
                //add nothing
            }
        }

        private static void _send_m_data_thread(object obj)
        {
            BQCommonUtil.WSUtility.send_m_data(obj as JObject);
        }

        /// <summary>
        /// Always returns true as soon as the thread starts; the outcome of send_m_data is never
        /// reported back.
        /// </summary>
        public static bool send_event_to_server(JObject obj)
        {
            Thread m_data_thread = new Thread(new ParameterizedThreadStart(_send_m_data_thread));
            m_data_thread.Start(obj);
            return true;
        }

        public static string convert_new_line_character(string src)
        {
            // Replaces the two-character sequence backslash-n with the platform newline.
            return src.Replace("\\n", Environment.NewLine);
        }

        /// <summary>
        /// Gives end minus start in milliseconds, so the result is negative when end is earlier.
        /// </summary>
        public static double cal_time_difference(DateTime end, DateTime start)
        {
            TimeSpan milliseconds = end - start;
            return milliseconds.TotalMilliseconds;
        }

        public static bool send_more_info_event(string btn_name)
        {
            bool send_ret = false;
            if (SettingValue.Enable == SettingUtil.get_user_notice_setting() )
            {
                LogManager.elogger.Verbose("Handle more_infor event");
                JObject j_data = build_base_event();
                j_data["e_a"] = "nb_moreinfo";

                string send_text = String.Empty;
                // Unrecognised button names send "e_n" as an empty string.
                if ("Tab_Btn_1" == btn_name)
                {
                    send_text = "phone_app_download";
                }
                else if ("Tab_Btn_2" == btn_name)
                {
                    send_text = "support_page";
                }
                else if ("Tab_Btn_3" == btn_name)
                {
                    send_text = "software_compatible_platform";
                }

                j_data["e_n"] = send_text;
                send_ret = send_event_to_server(j_data);
            }
            return send_ret;
        }
    }
}
