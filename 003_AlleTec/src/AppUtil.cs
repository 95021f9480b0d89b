using System.Reflection;
using BQCommonUtil;
using Newtonsoft.Json.Linq;

namespace AlleTec
{
    /// <summary>
    /// Product name and version of this program, as the build writes them into the executable.
    /// </summary>
    public class AppUtil
    {
        /// <summary>
        /// NotifyIcon.Text takes at most 63 characters.
        /// </summary>
        private const int APP_INFO_MAX_LENGTH = 63;

        /// <summary>
        /// Product_Name, Package_Name and Version.
        /// </summary>
        public static JObject get_product_info()
        {
            return CommonUtility.get_product_info(Assembly.GetExecutingAssembly());
        }

        /// <summary>
        /// For example "AlleTec Connect Assistant v1.0.0.0"; cut to 63 characters for the tray text.
        /// </summary>
        public static string get_app_info()
        {
            string app_info = CommonUtility.get_product_version(Assembly.GetExecutingAssembly());
            if (app_info.Length > APP_INFO_MAX_LENGTH)
            {
                app_info = app_info.Substring(0, APP_INFO_MAX_LENGTH);
            }
            return app_info;
        }

        /// <summary>
        /// The version alone, for example "1.0.0.0".
        /// </summary>
        public static string get_production_version()
        {
            return get_product_info()["Version"].ToString();
        }
    }
}
