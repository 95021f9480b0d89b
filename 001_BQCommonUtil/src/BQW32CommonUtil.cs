/*
 * Exposes native helper exports to managed code: a region check, a handler for serialized data,
 * and a BT info query whose returned UTF-16 pointer is copied into a managed string and logged.
 */
using System;
using System.Runtime.InteropServices;
using LogService;

namespace BQCommonUtil
{
    public class BQW32CommonUtil
    {
        /// <summary>
        /// A Boolean return is marshalled by default as a 4-byte Win32 BOOL, so any nonzero native
        /// value reads as true.
        /// </summary>
        [DllImport("BQCommonUtil2.dll")]
        public static extern Boolean is_in_cn();

        [DllImport("BQCommonUtil2.dll")]
        public static extern Boolean handle_m_data2(string data);

        [DllImport("BQCommonUtil3.dll")]
        public static extern IntPtr query_bt_info();
        public static void refresh_bt_watcher_info()
        {
            var str_bt_info = BQW32CommonUtil.get_bt_info();
            LogManager.elogger.Information("BT info:" + str_bt_info);
        }

        static public string get_bt_info()
        {
            // PtrToStringUni reads up to the first null character; a null pointer from the native
            // side gives a null string.
            return Marshal.PtrToStringUni(BQW32CommonUtil.query_bt_info()); 
        }
    }
}
